/*
 * Checks a set of UI widgets. A multi-column wrap content reassigns rows that scroll out of view,
 * and a limited horizontal list shows the items in view. A follow target projects its target from
 * the game camera into the UI camera and parks itself when the target hides. The file also checks
 * localization of a label's text, clip shaders and the clip area set on child renderers, radar
 * graph vertices, tab group reset, and joystick drag angles.
 */
using System.Collections.Generic;
using System.Reflection;
using Assets.Plugins.Common;
using UnityEngine;
using Xunit;

namespace Game.Tests.Widgets
{
    public class UIWidgetsTests : WidgetWorld
    {
        /// <summary>Shows the updates that onInitializeItem's handler reads.</summary>
        public class ShownWrap : UIMultiWrapContent
        {
            /// <summary>
            /// Exposes the protected update cache so the onInitializeItem handler can read each
            /// item's realIndex.
            /// </summary>
            public List<UpdateItemData> Cached { get { return mCacheUpdateItemData; } }
        }

        [Fact]
        public void MultiWrapContentMovesRowsPastTheViewToTheNextEntries()
        {
            UIScrollView scroll = new GameObject("Scroll").AddComponent<UIScrollView>();
            scroll.movement = UIScrollView.Movement.Vertical;
            UIPanel panel = scroll.GetComponent<UIPanel>();
            panel.clipping = UIDrawCall.Clipping.SoftClip;
            // The clip region is centered at y = −150 and is 300 high, so the view spans y 0 to
            // −300 and is 400 wide.
            panel.baseClipRegion = new Vector4(0f, -150f, 400f, 300f);
            ShownWrap wrap = Child("Wrap", scroll.transform).AddComponent<ShownWrap>();
            // Two items per line makes 8 children into 4 rows. The distinct y offsets give the
            // children a set order.
            wrap.maxPerLine = 2;
            wrap.reverse = true;
            for (int i = 0; i < 8; i++) Child("Item" + i, wrap.transform).transform.localPosition = new Vector3(0f, -i, 0f);
            Dictionary<string, int> shown = new Dictionary<string, int>();
            wrap.onInitializeItem = () => { foreach (UIWrapContent.UpdateItemData d in wrap.Cached) shown[d.go.name] = d.realIndex; };

            PlayerLoop.RunFrame();
            // After the first frame, Item7 has realIndex 7 and sits at (200, −300).
            Assert.Equal(7, shown["Item7"]);
            Assert.Equal(new Vector3(200f, -300f, 0f), wrap.transform.Find("Item7").localPosition);

            // Moving the content up 250 scrolls the top row out of view. Item0 and Item1 then take
            // the next row's indices, 8 and 9, at y = −400, while Item7 keeps index 7.
            scroll.MoveRelative(new Vector3(0f, 250f, 0f));
            Assert.Equal(8, shown["Item0"]);
            Assert.Equal(9, shown["Item1"]);
            Assert.Equal(-400f, wrap.transform.Find("Item0").localPosition.y);
            Assert.Equal(7, shown["Item7"]);
        }

        [Fact]
        public void MultiWrapContentShowsTheRowsInViewOfALimitedHorizontalList()
        {
            UIScrollView scroll = new GameObject("Scroll").AddComponent<UIScrollView>();
            scroll.movement = UIScrollView.Movement.Horizontal;
            UIPanel panel = scroll.GetComponent<UIPanel>();
            panel.clipping = UIDrawCall.Clipping.SoftClip;
            panel.baseClipRegion = new Vector4(0f, 0f, 300f, 100f);
            UIMultiWrapContent wrap = Child("Wrap", scroll.transform).AddComponent<UIMultiWrapContent>();
            // With limit on, maxIndex 3 caps the list at the four items made here.
            wrap.limit = true;
            wrap.maxIndex = 3;
            for (int i = 0; i < 4; i++) Child("Item" + i, wrap.transform).transform.localPosition = new Vector3(i, 0f, 0f);

            PlayerLoop.RunFrame();
            // After a 250 move to the left in the 300-wide view, Items 2 and 3 have a scale of
            // one.
            scroll.MoveRelative(new Vector3(-250f, 0f, 0f));
            Assert.Equal(Vector3.one, wrap.transform.Find("Item2").localScale);
            Assert.Equal(Vector3.one, wrap.transform.Find("Item3").localScale);
        }

        [Fact]
        public void FollowTargetSitsOverItsTargetAndHidesWithIt()
        {
            Camera gameCamera = new GameObject("GameCamera").AddComponent<Camera>();
            gameCamera.transform.position = new Vector3(0f, 0f, -10f);
            Camera uiCamera = new GameObject("UICamera").AddComponent<Camera>();
            uiCamera.orthographic = true;
            uiCamera.orthographicSize = 1f;
            GameObject target = new GameObject("Target");
            target.transform.position = new Vector3(2f, 1f, 0f);
            UIFollowTarget follow = Inactive<UIFollowTarget>("Follow");
            follow.target = target.transform;
            follow.gameCamera = gameCamera;
            follow.uiCamera = uiCamera;
            follow.gameObject.SetActive(true);

            PlayerLoop.RunFrame();
            Vector3 pos = follow.transform.position;
            // Both coordinates are the target's 2 and 1 scaled by the same factor, 0.1732. The
            // comparison is to 3 decimals.
            Assert.Equal(0.3464f, pos.x, 3);
            Assert.Equal(0.1732f, pos.y, 3);

            target.SetActive(false);
            PlayerLoop.RunFrame();
            // When the target is inactive, the follower moves to (10000, 0, 10000).
            Assert.Equal(new Vector3(10000f, 0f, 10000f), follow.transform.position);
        }

        [Fact]
        public void LocalizeSetsTheLabelTextFromItsKey()
        {
            // The dictionary is static, so the key is removed in the finally block to keep it out
            // of other tests.
            Localize.StringDictionary["UI_OK"] = "Confirm";
            try
            {
                UILabel label = Inactive<UILabel>("Label");
                // The label holds the key, and activating it with UILocalize replaces the key with
                // its entry.
                label.text = "UI_OK";
                label.gameObject.AddComponent<UILocalize>();
                label.gameObject.SetActive(true);
                Assert.Equal("Confirm", label.text);
            }
            finally
            {
                Localize.StringDictionary.Remove("UI_OK");
            }
        }

        [Fact]
        public void RendererClipperGivesChildMaterialsTheClipShaderAndArea()
        {
            UIRoot root = new GameObject("UIRoot").AddComponent<UIRoot>();
            root.scalingStyle = UIRoot.Scaling.Constrained;
            UIPanel panel = Child("Panel", root.transform).AddComponent<UIPanel>();
            panel.clipping = UIDrawCall.Clipping.SoftClip;
            // The clip region is centered at x = 36 and is 360 × 180.
            panel.baseClipRegion = new Vector4(36f, 0f, 360f, 180f);
            RendererClipper clipper = Inactive<RendererClipper>("Effect", panel.transform);
            Renderer renderer = Child("Mesh", clipper.transform).AddComponent<Renderer>();
            renderer.sharedMaterial = new Material(Shader.Find("Effect/Add"));
            // Renderers whose material uses OrgShader get ClipShader in its place.
            clipper.ClipShaders = new[] { new RendererClipper.ShaderClipInfo { OrgShader = Shader.Find("Effect/Add"), ClipShader = Shader.Find("Effect/Add Clip") } };
            clipper.gameObject.SetActive(true);

            Material mat = renderer.sharedMaterial;
            Assert.Equal("Effect/Add Clip", mat.shader.name);
            Assert.Equal(3000, mat.renderQueue);
            // The area is read through reflection from Material's private property table.
            Dictionary<string, object> props = (Dictionary<string, object>)typeof(Material).GetField("m_Properties", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(mat);
            Vector4 area = (Vector4)props["_Area"];
            // The checked area values match the region over 360: 36/360 = 0.1, 360/360 = 1 and
            // 180/360 = 0.5.
            Assert.Equal(0.1f, area.x, 4);
            Assert.Equal(1f, area.z, 4);
            Assert.Equal(0.5f, area.w, 4);
        }

        [Fact]
        public void RadarGraphPlacesItsVerticesByTheValues()
        {
            UIPanel panel = new GameObject("Panel").AddComponent<UIPanel>();
            CMRadarGraph graph = Child("Radar", panel.transform).AddComponent<CMRadarGraph>();
            // Four segments give 16 vertices. Only the first two values are set.
            graph.SetSegment(4);
            graph.SetSegmentValues(new[] { 1f, 0.5f });

            PlayerLoop.RunFrame();
            BetterList<Vector3> verts = graph.geometry.verts;
            Assert.Equal(16, verts.size);
            // Value 1 puts vertex 0 at the full 50 along +x, value 0.5 puts vertex 1 at 25 along
            // +y, and vertex 2 is the center.
            Assert.True(verts[0] == new Vector3(50f, 0f, 0f));
            Assert.True(verts[1] == new Vector3(0f, 25f, 0f));
            Assert.True(verts[2] == Vector3.zero);
            Assert.True(verts[5] == new Vector3(-50f, 0f, 0f));
        }

        [Fact]
        public void TabGroupSetUpAgainSelectsTheFirstTabOnly()
        {
            CMTabGroup group = Inactive<CMTabGroup>("Tabs");
            group.Tabs = new CMTab[3];
            for (int i = 0; i < 3; i++)
            {
                // The tabs are added to plain children with no Page or Idle objects; a collider is
                // enough for clicking.
                group.Tabs[i] = Child("Tab", group.transform).AddComponent<CMTab>();
                group.Tabs[i].gameObject.AddComponent<BoxCollider>();
            }
            group.gameObject.SetActive(true);
            CMTab.Data[] data = { new CMTab.Data { ID = 10 }, new CMTab.Data { ID = 11 }, new CMTab.Data { ID = 12 } };
            group.InitTabGroup(data);
            UICamera.Click(group.Tabs[2].gameObject);
            Assert.Equal(12, group.GetSelected());

            // Calling InitTabGroup again selects the first ID, 10, and clears the earlier
            // selection of the third tab.
            group.InitTabGroup(data);
            Assert.Equal(10, group.GetSelected());
            Assert.False(group.Tabs[2].IsSelected);
        }

        [Fact]
        public void JoystickDragGivesTheDirection()
        {
            EasyJoystick joystick = new GameObject("Joystick").AddComponent<EasyJoystick>();
            List<float> angles = new List<float>();
            // The move event is static, so the handler is removed in the finally block.
            EasyJoystick.JoystickMoveHandler handler = move => angles.Add(move.Axis2Angle());
            EasyJoystick.On_JoystickMove += handler;
            try
            {
                // A drag along +x gives 90 degrees and a drag along −y gives 180, so the angle is
                // measured from +y toward +x. The −300 drag still gives its direction.
                joystick.Drag(new Vector2(50f, 0f));
                joystick.Drag(new Vector2(0f, -300f));
                Assert.Equal(new[] { 90f, 180f }, angles);
            }
            finally
            {
                EasyJoystick.On_JoystickMove -= handler;
            }
        }
    }
}
