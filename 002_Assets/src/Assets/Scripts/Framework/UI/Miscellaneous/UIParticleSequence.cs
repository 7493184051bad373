/*
 * Loads a list of UI particle effects for this widget, parents each one under the widget or under
 * a chosen transform, and starts them either all together or one after another, each after an
 * optional delay in time or frames. LateUpdate drives the whole cycle. On the first playable frame
 * it calls Play, which runs LoadResource once per cycle; async results come back through
 * OnLoadAssetCompleted. PostProcessData leaves each loaded effect hidden, with a countdown in
 * PlayState that Play(ref Data) then ticks down. When UpdateRenderQueue is set, a render queue is
 * derived from neighbouring widgets' draw calls and pushed to every effect. Stop, which OnDisable
 * also calls, undoes all of this so the next enable starts fresh.
 */
using Assets.Scripts.Framework.UI.MaterialAdapter;

namespace Assets.Scripts.Framework.UI.Miscellaneous
{
    public class UIParticleSequence : UIWidget, Assets.Scripts.Framework.AssetService.IAssetLoadCallback
    {
        /// <summary>
        /// Only LoadType 1 takes the asynchronous branch in LoadResource; any other value loads
        /// synchronously.
        /// </summary>
        public const int LoadTypeSynchronous = 0;
        public const int LoadTypeAsynchronous = 1;
        /// <summary>
        /// LateUpdate compares PlayType against the literals 0 and 1; any other value ticks no
        /// entry, so nothing ever starts.
        /// </summary>
        public const int PlayTypeImmediate = 0;
        public const int PlayTypeSequence = 1;
        /// <summary>
        /// DelayTypeNone makes PlayState start at 0, so the entry fires on its first tick.
        /// DelayTypeTime counts DelayParameter down in milliseconds of frame time. Every other
        /// delay type counts it down by one per frame.
        /// </summary>
        public const int DelayTypeNone = 0;
        public const int DelayTypeTime = 1;
        public const int DelayTypeFrame = 2;
        public const int AudioTypeNone = 0;
        public const int AudioTypeCustom = 1;
        
        public int LoadType;
        public int PlayType;
        /// <summary>
        /// When true, LateUpdate recomputes the queue every frame and reapplies it only when it
        /// changes; each entry also gets the current queue the moment it starts.
        /// </summary>
        public bool UpdateRenderQueue;
        public System.Collections.Generic.List<UIParticleSequence.Data> Datas;
        /// <summary>
        /// Checked by CanPlay: when set, low-energy mode blocks loading and playback.
        /// </summary>
        public bool _mShutInLowEnergy;
        /// <summary>
        /// Set once LoadResource has been issued, even while async loads are still pending. It
        /// stops Play from loading twice and is cleared by Stop.
        /// </summary>
        private bool _loaded;
        /// <summary>
        /// Last queue applied. A value of 0 means none has been computed yet, and SetRenderQueue
        /// ignores 0.
        /// </summary>
        private int _renderQueue;
        
        public UIParticleSequence()
        {
        }
        
        public bool CanPlay
        {
            // False only when low-energy mode is on and this sequence has opted to shut off in it.
            get => !SystemSetting.IsLowEnergyMode || !_mShutInLowEnergy;
        }
        
        private System.Collections.Generic.List<UIParticleSequence.Data> CurLodDatas
        {
            get => Datas;
        }
        
        /// <summary>
        /// Only issues the loads. The particles themselves are started later, frame by frame, in
        /// LateUpdate.
        /// </summary>
        public void Play()
        {
            if (!CanPlay)
            {
                return;
            }
            System.Collections.Generic.List<UIParticleSequence.Data> curLodDatas = CurLodDatas;
            if (_loaded || curLodDatas == null || curLodDatas.Count == 0)
            {
                return;
            }
            LoadResource();
            // Entries that are still loading keep a null Particle, and LateUpdate's playback loops
            // wait on those.
            _loaded = true;
        }
        
        public void Stop()
        {
            System.Collections.Generic.List<UIParticleSequence.Data> curLodDatas = CurLodDatas;
            if (!_loaded || curLodDatas == null || curLodDatas.Count == 0)
            {
                return;
            }
            // Pending async requests for this callback are cancelled before the entries are
            // cleared.
            if (Assets.Scripts.Logic.Boot.Boot.RunInBoot)
            {
                Assets.Plugins.Common.Singleton<Assets.Scripts.Framework.AssetService.AssetService>.GetInstance().CancelAsyn(this);
            }
            for (int i = 0; i < curLodDatas.Count; i++)
            {
                UIParticleSequence.Data value = curLodDatas[i];
                if (value.Particle == null)
                {
                    continue;
                }
                // -1 is nonzero, so SetRenderQueue writes it to the adapters or renderer materials
                // rather than skipping it.
                SetRenderQueue(ref value, -1);
                value.Adapter = null;
                if (value.Particle.Go != null)
                {
                    // Restores the layer that PostProcessData saved before it re-layered the
                    // effect.
                    Assets.Plugins.Common.ExtGameObject.ExtSetLayerRecursively(value.Particle.Go, value.OrgLayer);
                }
                value.PlayState = 0;
                // In boot, the instance is released through the asset service, and only while that
                // singleton is still valid. Outside boot, the instance came from ExtInstantiate in
                // LoadResource and is destroyed directly.
                if (Assets.Scripts.Logic.Boot.Boot.RunInBoot)
                {
                    if (Assets.Plugins.Common.Singleton<Assets.Scripts.Framework.AssetService.AssetService>.IsValidate())
                    {
                        Assets.Plugins.Common.Singleton<Assets.Scripts.Framework.AssetService.AssetService>.GetInstance().Unload(value.Particle);
                    }
                }
                else if (value.Particle.Go != null)
                {
                    Assets.Plugins.Common.ExtObject.ExtDestroy(value.Particle.Go);
                }
                value.Particle = null;
                // Data is a struct, so the edited copy must be written back, or the list would
                // keep the old Particle.
                curLodDatas[i] = value;
            }
            _loaded = false;
            _renderQueue = 0;
        }
        
        /// <summary>
        /// Entries are matched by ResourceName, case-insensitively, and only entries whose Particle
        /// is still null are filled; a nonzero result is ignored. Each matching entry gets its own
        /// LoadUIParticleAsset call, so two entries sharing a name get two instances.
        /// </summary>
        public void OnLoadAssetCompleted(string assetName, int result, Assets.Plugins.Resource.CResource resource)
        {
            System.Collections.Generic.List<UIParticleSequence.Data> curLodDatas = CurLodDatas;
            if (string.IsNullOrEmpty(assetName) || result != 0 || curLodDatas == null || curLodDatas.Count == 0)
            {
                return;
            }
            for (int i = 0; i < curLodDatas.Count; i++)
            {
                UIParticleSequence.Data data = curLodDatas[i];
                if (data.Particle == null && data.ResourceName.Equals(assetName, System.StringComparison.OrdinalIgnoreCase))
                {
                    data.Particle = Assets.Plugins.Common.Singleton<Assets.Scripts.Framework.AssetService.AssetService>.GetInstance().LoadUIParticleAsset(data.ResourceName);
                    PostProcessData(ref data);
                    curLodDatas[i] = data;
                }
            }
        }
        
        protected override void Awake()
        {
            // Geometry filling is turned off before the base Awake runs; what shows on screen
            // comes from the parented particle objects.
            fillGeometry = false;
            base.Awake();
        }
        
        protected void LateUpdate()
        {
            if (!CanPlay)
            {
                return;
            }
            System.Collections.Generic.List<UIParticleSequence.Data> curLodDatas = CurLodDatas;
            if (!UnityEngine.Application.isPlaying || curLodDatas == null || curLodDatas.Count == 0)
            {
                return;
            }
            // The first playable frame only starts loading; ticking begins on the next frame.
            if (!_loaded)
            {
                Play();
                return;
            }
            // Example: the nearest earlier widget's draw call has finalRenderQueue 3000, so every
            // entry gets 3001. SetRenderQueue touches only referenced adapters and materials, so
            // the struct copy needs no write-back.
            if (UpdateRenderQueue)
            {
                int renderQueue = GetRenderQueue();
                if (renderQueue != _renderQueue)
                {
                    _renderQueue = renderQueue;
                    for (int i = 0; i < curLodDatas.Count; i++)
                    {
                        UIParticleSequence.Data data = curLodDatas[i];
                        SetRenderQueue(ref data, _renderQueue);
                    }
                }
            }
            // Immediate mode ticks every loaded, not-yet-started entry on its own. Entries still
            // loading simply wait.
            if (PlayType == 0)
            {
                for (int j = 0; j < curLodDatas.Count; j++)
                {
                    UIParticleSequence.Data data = curLodDatas[j];
                    if (data.Particle == null || data.PlayState < 0)
                    {
                        continue;
                    }
                    Play(ref data);
                    curLodDatas[j] = data;
                }
            }
            else if (PlayType != 1)
            {
            }
            else
            {
                // Sequence mode waits until every entry has loaded. After that it ticks only the
                // first entry not yet started, so each entry's delay begins after the one before
                // it fires. Example: with frame delays 2 and 3, entry 0 fires on frame 2 and entry
                // 1 on frame 5.
                for (int k = 0; k < curLodDatas.Count; k++)
                {
                    UIParticleSequence.Data data = curLodDatas[k];
                    if (data.Particle == null)
                    {
                        // Leaves LateUpdate entirely for this frame, not just the loop.
                        return;
                    }
                }
                for (int l = 0; l < curLodDatas.Count; l++)
                {
                    UIParticleSequence.Data data = curLodDatas[l];
                    if (data.PlayState < 0)
                    {
                        continue;
                    }
                    Play(ref data);
                    curLodDatas[l] = data;
                    return;
                }
            }
        }
        
        protected override void OnDisable()
        {
            // Stopping here clears _loaded, so re-enabling reloads everything through LateUpdate.
            Stop();
            base.OnDisable();
        }
        
        private void LoadResource()
        {
            System.Collections.Generic.List<UIParticleSequence.Data> curLodDatas = CurLodDatas;
            for (int i = 0; i < curLodDatas.Count; i++)
            {
                UIParticleSequence.Data value = curLodDatas[i];
                if (value.Particle != null)
                {
                    // An entry that already holds a particle is logged and left untouched.
                    Assets.Plugins.Common.Log.LogE("UIParticleSequence.LoadResource : already have particle resource");
                }
                else
                {
                    if (Assets.Scripts.Logic.Boot.Boot.RunInBoot)
                    {
                        if (LoadType == 1)
                        {
#pragma warning disable CS0618
                            Assets.Plugins.Common.Singleton<Assets.Scripts.Framework.AssetService.AssetService>.GetInstance().LoadAsyn(Assets.Scripts.Framework.AssetService.LoadPriority.SpareShow, this, Assets.Scripts.Framework.AssetService.AssetType.UIParticle, value.ResourceName, Assets.Scripts.Framework.AssetService.LifeType.Immediate);
#pragma warning restore CS0618
                        }
                        else
                        {
                            value.Particle = Assets.Plugins.Common.Singleton<Assets.Scripts.Framework.AssetService.AssetService>.GetInstance().LoadUIParticleAsset(value.ResourceName);
                        }
                    }
                    else
                    {
                        // The loop body runs at most once; each break is an early exit that leaves
                        // Particle null when loading or instantiating fails.
                        for (;;)
                        {
                            UnityEngine.Object original = UnityEngine.Resources.Load(value.ResourceName);
                            if (original == null)
                            {
                                break;
                            }
                            UnityEngine.GameObject inst = (UnityEngine.GameObject)Assets.Plugins.Common.ExtObject.ExtInstantiate(original);
                            if (inst == null)
                            {
                                break;
                            }
                            value.Particle = new Assets.Scripts.Framework.AssetService.ParticleAsset
                            {
                                RootGo = inst,
                                RootTf = inst.transform,
                                ParticleCpt = Assets.Plugins.Common.ExtGameObject.ExtGetComponentsInChildren<UnityEngine.ParticleSystem>(inst, false),
                                RenderCpt = Assets.Plugins.Common.ExtGameObject.ExtGetComponentsInChildren<UnityEngine.Renderer>(inst, false)
                            };
                            break;
                        }
                    }
                    // PostProcessData returns at once on a null Particle, so pending and failed
                    // entries pass through unchanged.
                    PostProcessData(ref value);
                    curLodDatas[i] = value;
                }
            }
        }
        
        private void PostProcessData(ref UIParticleSequence.Data data)
        {
            if (data.Particle == null)
            {
                return;
            }
            data.Adapter = Assets.Plugins.Common.ExtGameObject.ExtGetComponentsInChildren<UIMaterialAdapter>(data.Particle.Go, true);
            // An empty adapter array becomes null, so SetRenderQueue falls back to writing
            // renderer materials.
            if (data.Adapter != null && data.Adapter.Length == 0)
            {
                data.Adapter = null;
            }
            // The layer is captured before re-layering, so Stop can restore it.
            data.OrgLayer = data.Particle.Go.layer;
            // PlayState becomes the countdown. Example: DelayTypeTime with DelayParameter 500
            // waits about 500 ms, while DelayTypeNone starts at 0.
            data.PlayState = ((data.DelayType != 0) ? data.DelayParameter : 0);
            Assets.Plugins.Common.ExtGameObject.ExtSetLayerRecursively(data.Particle.Go, base.gameObject.layer);
            // The effect stays hidden until its countdown ends; Play then activates RootGo.
            Assets.Plugins.Common.ExtGameObject.ExtSetActive(data.Particle.Go, false);
            // Passing false to SetParent keeps the prefab's local transform relative to the new
            // parent, which is the widget's own transform when ParentTf is null.
            data.Particle.Tf.SetParent((!(data.ParentTf != null)) ? base.transform : data.ParentTf, false);
        }
        
        /// <summary>
        /// PlayState holds the remaining delay when positive, means "fire now" at 0, and means
        /// "already started" at -1.
        /// </summary>
        private void Play(ref UIParticleSequence.Data data)
        {
            if (data.PlayState < 0)
            {
                return;
            }
            if (data.PlayState > 0)
            {
                // Time delays subtract the last frame's duration in whole milliseconds, for
                // example 0.016 s becomes 16. Any other delay type subtracts 1.
                int num = (data.DelayType != 1) ? 1 : ((int)(UnityEngine.Time.deltaTime * 1000f));
                data.PlayState -= num;
                // The clamp lets an overshoot, such as 10 left minus 16, fire on this same tick.
                if (data.PlayState < 0)
                {
                    data.PlayState = 0;
                }
            }
            if (data.PlayState != 0)
            {
            }
            else
            {
                if (data.AudioType == 1)
                {
                }
                if (data.Particle != null && data.Particle.ParticleCpt != null)
                {
                    if (!data.Particle.RootGo.activeSelf)
                    {
                        Assets.Plugins.Common.ExtGameObject.ExtSetActive(data.Particle.RootGo, true);
                    }
                    for (int i = 0; i < data.Particle.ParticleCpt.Length; i++)
                    {
                        UnityEngine.ParticleSystem particleSystem = data.Particle.ParticleCpt[i];
                        if (particleSystem != null)
                        {
                            // Each system is rewound and cleared before Play, so it restarts from
                            // its beginning.
                            particleSystem.time = 0f;
                            particleSystem.Clear();
                            particleSystem.Play();
                        }
                    }
                }
                // -1 means this entry never fires again until a reload runs PostProcessData.
                data.PlayState = -1;
                // The newly activated effect picks up the current queue straight away instead of
                // waiting for the next queue change.
                if (UpdateRenderQueue)
                {
                    SetRenderQueue(ref data, _renderQueue);
                }
            }
        }
        
        /// <summary>
        /// Prefers material adapters when present. Otherwise it writes renderQueue on each
        /// renderer's material; reading Renderer.material gives that renderer its own material
        /// instance.
        /// </summary>
        private void SetRenderQueue(ref UIParticleSequence.Data data, int renderQueue)
        {
            if (renderQueue == 0)
            {
                return;
            }
            if (data.Adapter != null)
            {
                for (int i = 0; i < data.Adapter.Length; i++)
                {
                    UIMaterialAdapter uiMaterialAdapter = data.Adapter[i];
                    if (uiMaterialAdapter != null)
                    {
                        uiMaterialAdapter.SetRenderQueue(renderQueue);
                    }
                }
            }
            else if (data.Particle != null && data.Particle.RenderCpt != null)
            {
                for (int j = 0; j < data.Particle.RenderCpt.Length; j++)
                {
                    UnityEngine.Renderer renderer = data.Particle.RenderCpt[j];
                    if (renderer != null && renderer.material != null)
                    {
                        renderer.material.renderQueue = renderQueue;
                    }
                }
            }
        }
        
        /// <summary>
        /// Finds this widget's position in the panel list. It returns the nearest earlier draw
        /// call's finalRenderQueue + 1, so the particles draw just after it; failing that, the
        /// nearest later one's minus 1; failing both, panel.startingRenderQueue. Example: with no
        /// earlier draw call and a later one at 3005, the result is 3004. The -1 result, for no
        /// panel or an unlisted widget, is nonzero and gets applied like any other value.
        /// </summary>
        private int GetRenderQueue()
        {
            if (panel == null)
            {
                return -1;
            }
            int num = panel.widgets.IndexOf(this);
            if (num == -1)
            {
                return -1;
            }
            for (int i = num - 1; i >= 0; i--)
            {
                UIWidget uiwidget = panel.widgets[i];
                if (!(uiwidget == null) && !(uiwidget.drawCall == null))
                {
                    return uiwidget.drawCall.finalRenderQueue + 1;
                }
            }
            for (int j = num + 1; j < panel.widgets.Count; j++)
            {
                UIWidget uiwidget2 = panel.widgets[j];
                if (!(uiwidget2 == null) && !(uiwidget2.drawCall == null))
                {
                    return uiwidget2.drawCall.finalRenderQueue - 1;
                }
            }
            return panel.startingRenderQueue;
        }
        
        /// <summary>
        /// The serialized fields are set in the inspector; the NonSerialized ones are runtime state
        /// rebuilt on every load.
        /// </summary>
        [System.Serializable]
        public struct Data
        {
            /// <summary>
            /// The same name is used to load the effect and to match async completion callbacks.
            /// </summary>
            public string ResourceName;
            public UnityEngine.Transform ParentTf;
            public int DelayType;
            public int DelayParameter;
            public int AudioType;
            public string AudioBankName;
            public string AudioEventName;
            [System.NonSerialized]
            public Assets.Scripts.Framework.AssetService.ParticleAsset Particle;
            [System.NonSerialized]
            public UIMaterialAdapter[] Adapter;
            [System.NonSerialized]
            public int OrgLayer;
            [System.NonSerialized]
            public int PlayState;
        }
    }
}
