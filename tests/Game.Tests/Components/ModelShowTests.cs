/*
 * Exercises hall display components over simulated frames. It covers the model-show widget loading
 * a hero from written resources and playing its show clip, voice and effect, a drag-and-focus
 * parallax control, an animation queue, and a child that turns to a node's angle. Resources are
 * written as text before anything loads them. Animation clips are empty and carry only a length,
 * so the number of frames run decides which clip is playing.
 */
using System.Text;
using Assets.Plugins.Common;
using Assets.Scripts.Framework.AssetService;
using Assets.Scripts.Framework.AudioService;
using Assets.Scripts.Framework.UI;
using Assets.Scripts.Framework.UI.Miscellaneous;
using Assets.Scripts.Logic.DataService;
using Game.Tests.Resource;
using Game.Tests.Widgets;
using UnityEngine;
using Xunit;

namespace Game.Tests.Components
{
    public class ModelShowTests : WidgetWorld
    {
        /// <summary>The show rig the widget loads: its camera, the model's place and two effects.</summary>
        private const string Rig = "3DModelShowNew\n  Camera\n    3DCamera\n      3DCamera\n        +Camera\n  Model\n    ModelPosition\n      ModelRotate\n"
            + "  Effects\n    Glow\n      +SceneParticle\n    Sparks\n      +SceneParticle\n";

        /// <summary>
        /// The clip has no curves; only its length matters, and that length sets when a play of it
        /// ends.
        /// </summary>
        private static AnimationClip Clip(float length)
        {
            return new AnimationClip { length = length };
        }

        [Fact]
        public void ShowEventsPlayTheShowClipTheVoiceAndTheEffect()
        {
            // The singletons are rebuilt so loaded assets and audio state from earlier tests do
            // not leak in. InitEngine with an empty bank list still gives the audio service an
            // engine to post events to.
            Singleton<AssetService>.DestroyInstance();
            MonoSingleton<AudioService>.DestroyInstance();
            MonoSingleton<AudioService>.GetInstance().InitEngine(new ListView<string>());
            ResourceFiles.WriteResource("UIPrefab/NeverUnload/3DModelShowNew.prefab", Encoding.UTF8.GetBytes(Rig));
            ResourceFiles.WriteResource("Models/Hero_lod1.prefab", Encoding.UTF8.GetBytes("Hero\n  Body\n    +Animation\n"));
            UIModelShowWidget widget = new GameObject("Show").AddComponent<UIModelShowWidget>();
            // Its PrefabPath names the hero prefab written above, so loading this asset leads the
            // widget to that model.
            ResourceFiles.WriteResource("Heroes/Hero.asset", Encoding.UTF8.GetBytes("Assets.Scripts.Logic.DataService.HeroResInfo\n{\"PrefabPath\": \"Models/Hero_lod1\"}\n"));
            HeroResInfo hero = Resources.Load<HeroResInfo>("Heroes/Hero");
            ModelShowParam param = ModelShowParam.CreateDefaultParam();
            param.resInfo = hero;
            // With asyncLoad false, ShowModel finishes loading before it returns, so HeroAsset can
            // be read at once.
            param.asyncLoad = false;
            param.enableVoice = true;
            param.hallVoice = "Hero_Hall_Voice";

            widget.ShowModel(param);
            // Clips are added only after ShowModel because the Animation component belongs to the
            // loaded hero instance.
            Animation animation = widget.HeroAsset.AnimationCpt;
            animation.AddClip(Clip(1f), "idle_show");
            animation.AddClip(Clip(2f), "idle");
            // Show 0 plays idle_show and, with voice enabled, posts hallVoice as the latest audio
            // event. Effect 1 is the second SceneParticle in the rig, Sparks.
            widget.PlayShowTime(0);
            widget.PlayEffect(1);

            Assert.True(animation.IsPlaying("idle_show"));
            Assert.True(widget.IsPlayingShowTime());
            Assert.Equal("Hero_Hall_Voice", AkSoundEngine.PostedEvents[AkSoundEngine.PostedEvents.Count - 1]);
            GameObject[] effects = System.Array.ConvertAll(widget._effectTf.GetComponentsInChildren<SceneParticle>(true), e => e.gameObject);
            Assert.True(effects[1].activeSelf);
            // The test expects 35 frames to outlast the one-second show clip, after which the
            // widget falls back to idle and stops reporting show time.
            RunFrames(35);
            Assert.True(animation.IsPlaying("idle"));
            Assert.False(widget.IsPlayingShowTime());
        }
    
        [Fact]
        public void Fake3DFollowsTheDragAndTheFocusInsideItsLimits()
        {
            Singleton<FingerInputManager>.DestroyInstance();
            Singleton<FingerInputManager>.GetInstance();
            // The control is kept inactive while its nodes, limit and curve are set, then enabled
            // once everything is in place.
            Fake3DControl fake = Inactive<Fake3DControl>("Fake3D");
            fake.TargetNode = Child("Target", fake.transform).transform;
            fake.FollowNode = Child("Follow", fake.transform).transform;
            fake.LimitRect = Child("Limit", fake.transform).AddComponent<UIWidget>();
            fake.LimitRect.width = 200;
            fake.LimitRect.height = 100;
            // Focus ramps linearly from 0 to 1 over 0.3 seconds.
            fake.FocusInCurve = AnimationCurve.Linear(0f, 0f, 0.3f, 1f);
            fake.ChildNodes = new[] { new Fake3DNode { Factor = 1f, Trans = Child("Near", fake.transform).transform },
                new Fake3DNode { Factor = 0.5f, Trans = Child("Far", fake.transform).transform } };
            Fake3DControlDrag drag = fake.gameObject.AddComponent<Fake3DControlDrag>();
            drag.Fake3D = fake;
            drag.FollowNodeDatas = new Fake3DControlDrag.FollowNodeData[0];
            fake.gameObject.SetActive(true);

            // One touch begins at x 0 and moves to 30, 70 and 400. The target clamps at 100, half
            // of the 200-wide limit rect.
            float[] xs = { 0f, 30f, 70f, 400f };
            for (int i = 0; i < xs.Length; i++)
            {
                Input.SetTouches(new Touch { position = new Vector2(xs[i], 0f), phase = i == 0 ? TouchPhase.Began : TouchPhase.Moved });
                RunFrames(1);
            }
            Input.SetTouches();
            Assert.Equal(100f, fake.TargetNode.localPosition.x);
            // The follow node eases toward the target and is within 1 of it after 30 frames. The
            // Far node, with factor 0.5, sits at half the follow x.
            RunFrames(30);
            Assert.True(Mathf.Abs(fake.FollowNode.localPosition.x - 100f) < 1f);
            Assert.Equal(fake.FollowNode.localPosition.x * 0.5f, fake.ChildNodes[1].Trans.localPosition.x);

            bool focused = false;
            // Focusing on Near scales to 1.5, so Far with factor 0.5 scales to 1 + 0.5 × 0.5 =
            // 1.25. The target's x limit shrinks by the scale, to 100 / 1.5 ≈ 66.67.
            fake.SetScaleFocus(fake.ChildNodes[0].Trans, () => focused = true);
            RunFrames(10);
            Assert.True(focused);
            Assert.Equal(1.5f, fake.CurScale);
            Assert.Equal(Vector3.one * 1.25f, fake.ChildNodes[1].Trans.localScale);
            Assert.True(fake.TargetNode.localPosition.x <= 100f / 1.5f + 0.01f);
        }

        [Fact]
        public void AnimationQueuePlaysItsClipsInTurn()
        {
            Animation animation = new GameObject("Npc").AddComponent<Animation>();
            animation.AddClip(Clip(0.5f), "wave");
            animation.AddClip(Clip(1f), "bow");
            AnimationQueue queue = animation.gameObject.AddComponent<AnimationQueue>();
            queue.AnimQueue = new[] { "wave", "bow" };

            // wave (0.5 s) plays first and then bow (1 s); after both, the queue starts again at
            // wave. Stop halts the Animation entirely.
            queue.Play();
            RunFrames(1);
            Assert.True(animation.IsPlaying("wave"));
            RunFrames(15);
            Assert.True(animation.IsPlaying("bow"));
            RunFrames(30);
            Assert.True(animation.IsPlaying("wave"));
            queue.Stop();
            Assert.False(animation.isPlaying);
        }

        [Fact]
        public void ChildPositionsTurnsToANegativeAngleAndThenStands()
        {
            ChildPositions positions = new GameObject("Hall").AddComponent<ChildPositions>();
            Animation animation = Child("Hero", positions.transform).AddComponent<Animation>();
            animation.AddClip(Clip(100f), "idle_show1");
            positions.ChildTrans = animation.transform;
            positions.Nodes = new[] { new ChildPositions.PosNodeData { EulerAngles = new Vector3(0f, -90f, 0f) } };

            positions.ChangePos(0);
            RunFrames(1);
            // Stopping the clip just after the turn begins shows that idle_show1 is started again
            // when the turn ends. Its 100-second length keeps it from ending on its own within the
            // 60 frames.
            animation.Stop();
            RunFrames(60);
            Assert.True(animation.IsPlaying("idle_show1"));
        }
    }
}
