/*
 * Shows one or more particle prefabs inside a UI panel as a one-by-one widget with no geometry,
 * and keeps their draw order in step with the neighbouring UI widgets. Play moves a small state
 * machine: it loads every entry in Datas, then plays it, and in later calls restarts it. Loading
 * is one of three kinds: asynchronous through AssetService with OnLoadAssetCompleted as the
 * callback, direct through ResourceService for bind-load instances, or synchronous through
 * AssetService. Each frame, LateUpdate copies the render queue of the nearest neighbour widget
 * onto the particle materials, and it hides the renderers while the panel hides its draw calls.
 * Disabling or destroying the widget stops the effect and releases every loaded asset.
 */
namespace Assets.Scripts.Framework.UI.Miscellaneous
{
    using Assets.Plugins.Common;
    using Assets.Plugins.Resource;
    using Assets.Scripts.Framework.AssetService;
    using Assets.Scripts.Framework.AssetService.Asset;
    using Assets.Scripts.Framework.AudioService;
    using Assets.Scripts.Framework.UI.MaterialAdapter;
    using Assets.Scripts.Logic.Boot;
    using System;
    using System.Collections.Generic;
    using UnityEngine;

    public class UIParticle : UIWidget, IAssetLoadCallback
    {
        /// <summary>
        /// When false, LateUpdate leaves the particle materials' render queue as it is.
        /// </summary>
        public bool _mUpdateRenderQueue = true;
        /// <summary>
        /// Loads through the AssetService request queue, and the state stays Loading until
        /// OnLoadAssetCompleted has filled every entry.
        /// </summary>
        public bool _mAsynLoad;
        /// <summary>
        /// One entry per effect. Each is a struct, so a change made to a copy counts only once it
        /// is stored back at the same index.
        /// </summary>
        public List<Data> Datas = new List<Data>();
        /// <summary>
        /// With this set, low-energy mode stops the effect from playing at all, through CanPlay.
        /// </summary>
        public bool _mShutInLowEnergy;
        public bool _mAutoPlay = true;
        /// <summary>
        /// Priority handed to AssetService.LoadAsyn for asynchronous requests.
        /// </summary>
        public int _mLoadPriority = 10000;
        /// <summary>
        /// Passed as the life type argument of AssetService.LoadAsyn.
        /// </summary>
        public int _mLifeType = 3;
        /// <summary>
        /// Bind-load instances load directly from ResourceService and play from Awake. They release
        /// their assets in OnDestroy rather than OnDisable, so they survive disable and enable
        /// cycles.
        /// </summary>
        public bool _bindLoad;
        /// <summary>
        /// Moves Initialize, then Loading (asynchronous only), then LoadCompleted, then Playing.
        /// UnloadResource resets it to Initialize, and StopEffect takes it back from Playing to
        /// LoadCompleted.
        /// </summary>
        private State _state;
        /// <summary>
        /// Last render queue applied. -1 means none yet, so the next LateUpdate reapplies it.
        /// </summary>
        private int _renderQueue = -1;

        public bool CanPlay
        {
            // False in edit mode, when Boot disables UI effects, or when low-energy mode is on for
            // an instance that shuts off in that mode.
            get
            {
                if (!Application.isPlaying)
                {
                    return false;
                }
                if (Boot.DisableUIEffect)
                {
                    return false;
                }
                return (!SystemSetting.IsLowEnergyMode || !this._mShutInLowEnergy);
            }
        }

        public override void OnChangeLayer(int layer)
        {
            base.OnChangeLayer(layer);
            // Particle roots are parented under this widget but may not follow its layer, so they
            // are given the new layer here.
            if (Boot.RunInBoot)
            {
                for (int i = 0; i < this.Datas.Count; i++)
                {
                    Data data = this.Datas[i];
                    if ((data.Particle != null) && (data.Particle.RootGo != null))
                    {
                        ExtGameObject.ExtSetLayerRecursively(data.Particle.RootGo, layer);
                    }
                }
            }
        }

        /// <summary>
        /// Starts loading from Initialize, and restarts playback once loaded. While an asynchronous
        /// load is pending (Loading) the call does nothing, and the completion callback plays the
        /// effect.
        /// </summary>
        public void Play()
        {
            if (this.CanPlay)
            {
                if (this._state == State.Initialize)
                {
                    this.LoadResource();
                }
                else if ((this._state == State.LoadCompleted) || (this._state == State.Playing))
                {
                    this.PlayEffect();
                }
            }
        }

        protected override void Awake()
        {
            // A one-by-one widget that draws no geometry still has a place in the panel's widget
            // list, and GetRenderQueue depends on that place.
            this.mWidth = 1;
            this.mHeight = 1;
            this.fillGeometry = false;
            base.Awake();
            if (this._bindLoad)
            {
                this.Play();
            }
        }

        private void LateUpdate()
        {
            // Auto-play retries every frame while nothing is loaded, so an effect blocked by
            // CanPlay starts once that setting allows it.
            if (this._mAutoPlay && (this._state == State.Initialize))
            {
                this.Play();
            }
            if (this._mUpdateRenderQueue && (this._state == State.Playing))
            {
                int renderQueue = this.GetRenderQueue();
                // Work is done only when the queue changes. For example, if the previous widget's
                // draw call moves from 3000 to 3010, the particles move from 3001 to 3011.
                if (renderQueue != this._renderQueue)
                {
                    this._renderQueue = renderQueue;
                    int index = 0;
                    int count = this.Datas.Count;
                    while (index < count)
                    {
                        Data data = this.Datas[index];
                        // An entry with material adapters has them set the queue. Only an entry
                        // without adapters has its renderers set directly.
                        if (data.Adapter != null)
                        {
                            int adapterIndex = 0;
                            int length = data.Adapter.Length;
                            while (adapterIndex < length)
                            {
                                UIMaterialAdapter adapter = data.Adapter[adapterIndex];
                                if (adapter != null)
                                {
                                    adapter.SetRenderQueue(this._renderQueue);
                                }
                                adapterIndex++;
                            }
                        }
                        else if ((data.Particle != null) && (data.Particle.RenderCpt != null))
                        {
                            int rendererIndex = 0;
                            int rendererCount = data.Particle.RenderCpt.Length;
                            while (rendererIndex < rendererCount)
                            {
                                Renderer renderer = data.Particle.RenderCpt[rendererIndex];
                                if (renderer != null)
                                {
                                    // Renderer.material gives this renderer its own material
                                    // instance, so the shared material is not changed.
                                    renderer.material.renderQueue = this._renderQueue;
                                }
                                rendererIndex++;
                            }
                        }
                        index++;
                    }
                }
            }
            if (this._state == State.Playing)
            {
                // The panel hiding its draw calls is taken as a reason to hide the particles too,
                // so they do not stay visible over a hidden panel.
                this.EnableRender(!this.panel.drawcallHided);
            }
        }

        protected override void OnDisable()
        {
            // Bind-load instances keep their loaded particles while disabled, and OnDestroy
            // releases them.
            if (!this._bindLoad)
            {
                this.StopEffect();
                this.UnloadResource();
            }
            base.OnDisable();
        }

        protected override void OnDestroy()
        {
            if (this._bindLoad)
            {
                this.StopEffect();
                this.UnloadResource();
            }
            base.OnDestroy();
        }

        private void LoadResource()
        {
            // Runs only from Initialize, so repeated Play calls do not start a second load.
            if (this._state == State.Initialize)
            {
                Transform transform = base.transform;
                bool pending = false;
                int index = 0;
                int count = this.Datas.Count;
                while (index < count)
                {
                    Data data = this.Datas[index];
                    // Entries that already have a particle are skipped.
                    if (data.Particle == null)
                    {
                        pending = this.LoadResource(ref data);
                        if (!pending)
                        {
                            if (data.Particle == null)
                            {
                                Log.LogE("UIParticle.LoadResource : load resource failed - {0}", new object[] { data.ResourceName });
                            }
                            else
                            {
                                // An empty adapter array is stored as null, so LateUpdate falls
                                // back to setting the renderers directly.
                                data.Adapter = ExtGameObject.ExtGetComponentsInChildren<UIMaterialAdapter>(data.Particle.Go, false);
                                if ((data.Adapter != null) && (data.Adapter.Length == 0))
                                {
                                    data.Adapter = null;
                                }
                                // The prefab's own layer is kept so that UnloadResource can put it
                                // back before the asset is released.
                                data.OrgLayer = data.Particle.Go.layer;
                                ExtGameObject.ExtSetLayerRecursively(data.Particle.Go, base.gameObject.layer);
                                // Passing false keeps the local position, rotation and scale, so
                                // the prefab sits at its authored offset under this widget.
                                data.Particle.Tf.SetParent(transform, false);
                                // Stores the modified struct copy back into the list.
                                this.Datas[index] = data;
                            }
                        }
                    }
                    index++;
                }
                // Asynchronous requests leave the state at Loading. PlayEffect then does nothing
                // until OnLoadAssetCompleted moves the state to LoadCompleted.
                this._state = !pending ? State.LoadCompleted : State.Loading;
                this.PlayEffect();
            }
        }

        /// <summary>
        /// Returns true only when the load was queued asynchronously. A false return with Particle
        /// still null means the synchronous load failed, and the caller logs it.
        /// </summary>
        private bool LoadResource(ref Data data)
        {
            if (this._mAsynLoad)
            {
                Singleton<AssetService>.GetInstance().LoadAsyn(this._mLoadPriority, this, 1, data.ResourceName, this._mLifeType, null, 1, 0);
                return true;
            }
            if (this._bindLoad)
            {
                // The name passes through the LOD filename processing before lookup. Holding the
                // CResource in data.Resource marks this entry as owned by ResourceService when it
                // is unloaded.
                data.Resource = MonoSingleton<ResourceService>.GetInstance().GetResource(AssetProcessor.ProcessLodFilename(1, data.ResourceName));
                if (data.Resource != null)
                {
                    if (data.Resource.Content == null)
                    {
                        // A resource with no content is released straight away, so a failed load
                        // holds no reference.
                        MonoSingleton<ResourceService>.GetInstance().UnloadResource(data.Resource, false);
                        data.Resource = null;
                    }
                    else
                    {
                        GameObject go = (GameObject)ExtObject.ExtInstantiate(data.Resource.Content);
                        if (go == null)
                        {
                            MonoSingleton<ResourceService>.GetInstance().UnloadResource(data.Resource, false);
                            data.Resource = null;
                        }
                        else
                        {
                            // The instance is wrapped by hand with its root and every particle
                            // system and renderer under it. PlayEffect and EnableRender use those
                            // arrays.
                            data.Particle = new ParticleAsset();
                            data.Particle.RootGo = go;
                            data.Particle.RootTf = go.transform;
                            data.Particle.ParticleCpt = ExtGameObject.ExtGetComponentsInChildren<ParticleSystem>(go, false);
                            data.Particle.RenderCpt = ExtGameObject.ExtGetComponentsInChildren<Renderer>(go, false);
                        }
                    }
                }
            }
            else
            {
                // The life type here is the literal 3, not _mLifeType.
                data.Particle = Singleton<AssetService>.GetInstance().LoadUIParticleAsset(data.ResourceName, 3);
            }
            return false;
        }

        private void UnloadResource()
        {
            if (this._state != State.Initialize)
            {
                // The state is reset first, so a completion callback arriving later is ignored by
                // the Loading check in OnLoadAssetCompleted.
                this._state = State.Initialize;
                if (this._mAsynLoad)
                {
                    Singleton<AssetService>.GetInstance().CancelAsyn(this, null);
                }
                int index = 0;
                int count = this.Datas.Count;
                while (index < count)
                {
                    Data data = this.Datas[index];
                    if (data.Particle != null)
                    {
                        if (data.Adapter != null)
                        {
                            int adapterIndex = 0;
                            int length = data.Adapter.Length;
                            while (adapterIndex < length)
                            {
                                UIMaterialAdapter adapter = data.Adapter[adapterIndex];
                                if (adapter != null)
                                {
                                    // -1 is handed to the adapter before release.
                                    adapter.SetRenderQueue(-1);
                                }
                                adapterIndex++;
                            }
                        }
                        if (data.Particle.Go != null)
                        {
                            ExtGameObject.ExtSetLayerRecursively(data.Particle.Go, data.OrgLayer);
                        }
                        // Entries from ResourceService are destroyed here and their resource is
                        // released. All other entries go back to AssetService.
                        if (data.Resource != null)
                        {
                            ExtObject.ExtDestroy(data.Particle.Go);
                            // The services are checked before use, since they may already be gone
                            // during teardown.
                            if (MonoSingleton<ResourceService>.IsValidate())
                            {
                                MonoSingleton<ResourceService>.GetInstance().UnloadResource(data.Resource, false);
                            }
                        }
                        else if (Singleton<AssetService>.IsValidate())
                        {
                            Singleton<AssetService>.GetInstance().Unload(data.Particle);
                        }
                        data.Particle = null;
                        data.Adapter = null;
                        data.Resource = null;
                        // Writes the cleared entry back so that the next LoadResource sees
                        // Particle as null and loads again.
                        this.Datas[index] = data;
                    }
                    index++;
                }
            }
        }

        private void PlayEffect()
        {
            // Calls made in Initialize or Loading do nothing. PlayEffect is called again once
            // loading completes.
            if ((this._state == State.LoadCompleted) || (this._state == State.Playing))
            {
                this._state = State.Playing;
                // Audio and particle playback both happen only when Boot.RunInBoot is set. In
                // every case the state still becomes Playing.
                if (Boot.RunInBoot)
                {
                    int index = 0;
                    int count = this.Datas.Count;
                    while (index < count)
                    {
                        Data data = this.Datas[index];
                        // Audio is posted only for Custom entries with a non-null bank-name array.
                        // The 3D variant passes this game object as the emitter.
                        if ((data.AudioType == BehaviorType.Custom) && (data.AudioBankName != null))
                        {
                            if (data.Use3DVoice)
                            {
                                MonoSingleton<AudioService>.GetInstance().PostEvent(data.AudioEventName, 0, null, base.gameObject, true);
                            }
                            else
                            {
                                MonoSingleton<AudioService>.GetInstance().PostEvent(data.AudioEventName, 0, null, null, false);
                            }
                        }
                        if ((data.Particle != null) && (data.Particle.RootGo != null))
                        {
                            // An active root is restarted: each system is rewound to time zero,
                            // cleared of live particles, then played again. An inactive root, as
                            // left by StopEffect, is only activated.
                            if (data.Particle.RootGo.activeSelf)
                            {
                                if (data.Particle.ParticleCpt != null)
                                {
                                    int systemIndex = 0;
                                    int length = data.Particle.ParticleCpt.Length;
                                    while (systemIndex < length)
                                    {
                                        ParticleSystem system = data.Particle.ParticleCpt[systemIndex];
                                        if (system != null)
                                        {
                                            system.time = 0f;
                                            system.Clear();
                                            system.Play();
                                        }
                                        systemIndex++;
                                    }
                                }
                            }
                            else
                            {
                                ExtGameObject.ExtSetActive(data.Particle.RootGo, true);
                            }
                        }
                        index++;
                    }
                }
            }
        }

        private void StopEffect()
        {
            // Only acts while Playing. Loaded assets stay in place, so a later Play can restart
            // without loading again.
            if (this._state == State.Playing)
            {
                this._state = State.LoadCompleted;
                // Renderers are turned back on so that a hide set by LateUpdate does not carry
                // over into the next playback.
                this.EnableRender(true);
                // Forces LateUpdate to apply the queue again once playback resumes.
                this._renderQueue = -1;
                int index = 0;
                int count = this.Datas.Count;
                while (index < count)
                {
                    Data data = this.Datas[index];
                    if ((data.Particle != null) && (data.Particle.RootGo != null))
                    {
                        ExtGameObject.ExtSetActive(data.Particle.RootGo, false);
                    }
                    index++;
                }
            }
        }

        /// <summary>
        /// Switches every renderer of every loaded entry on or off, and leaves the particle systems
        /// running.
        /// </summary>
        private void EnableRender(bool enable)
        {
            int index = 0;
            int count = this.Datas.Count;
            while (index < count)
            {
                Data data = this.Datas[index];
                if ((data.Particle != null) && (data.Particle.RenderCpt != null))
                {
                    int rendererIndex = 0;
                    int length = data.Particle.RenderCpt.Length;
                    while (rendererIndex < length)
                    {
                        Renderer renderer = data.Particle.RenderCpt[rendererIndex];
                        if (renderer != null)
                        {
                            renderer.enabled = enable;
                        }
                        rendererIndex++;
                    }
                }
                index++;
            }
        }

        /// <summary>
        /// Places the particles just after the nearest earlier widget that has a draw call, or else
        /// just before the nearest later one. For example, a previous draw call at 3000 gives 3001,
        /// and with only a later one at 3005 it gives 3004.
        /// </summary>
        private int GetRenderQueue()
        {
            if (this.panel == null)
            {
                // -1 means no panel, or a widget that is not in its list.
                return -1;
            }
            int index = this.panel.widgets.IndexOf(this);
            if (index == -1)
            {
                return -1;
            }
            for (int i = index - 1; i >= 0; i--)
            {
                UIWidget widget = this.panel.widgets[i];
                if ((widget != null) && (widget.drawCall != null))
                {
                    return (widget.drawCall.finalRenderQueue + 1);
                }
            }
            for (int j = index + 1; j < this.panel.widgets.Count; j++)
            {
                UIWidget nextWidget = this.panel.widgets[j];
                if ((nextWidget != null) && (nextWidget.drawCall != null))
                {
                    return (nextWidget.drawCall.finalRenderQueue - 1);
                }
            }
            // With no neighbouring draw call, the panel's starting queue is used.
            return this.panel.startingRenderQueue;
        }

        /// <summary>
        /// A result of zero counts as success. Callbacks are ignored unless a load is still
        /// pending, so completions arriving after an unload do nothing.
        /// </summary>
        public void OnLoadAssetCompleted(string assetName, int result, CResource resource)
        {
            if (((result == 0) && (base.gameObject != null)) && (this._state == State.Loading))
            {
                bool allLoaded = true;
                int index = 0;
                int count = this.Datas.Count;
                while (index < count)
                {
                    Data data = this.Datas[index];
                    // Every entry sharing this resource name that is not loaded yet is filled from
                    // the same completion.
                    if ((this.Datas[index].ResourceName == assetName) && (data.Particle == null))
                    {
                        // The particle is taken from AssetService by name once the request has
                        // completed.
                        data.Particle = Singleton<AssetService>.GetInstance().LoadUIParticleAsset(assetName, 3);
                        if (data.Particle == null)
                        {
                            Log.LogE("UIParticle.LoadResource : load resource failed - {0}", new object[] { data.ResourceName });
                        }
                        else
                        {
                            data.Adapter = ExtGameObject.ExtGetComponentsInChildren<UIMaterialAdapter>(data.Particle.Go, false);
                            if ((data.Adapter != null) && (data.Adapter.Length == 0))
                            {
                                data.Adapter = null;
                            }
                            data.OrgLayer = data.Particle.Go.layer;
                            ExtGameObject.ExtSetLayerRecursively(data.Particle.Go, base.gameObject.layer);
                            data.Particle.Tf.SetParent(base.transform, false);
                            this.Datas[index] = data;
                        }
                    }
                    else if (data.Particle == null)
                    {
                        // Only entries with another name that are still empty keep the state at
                        // Loading. With names A and B, completing A leaves Loading, and completing
                        // B starts playback. A failed load for the completed name does not block
                        // it.
                        allLoaded = false;
                    }
                    index++;
                }
                if (allLoaded)
                {
                    // Every entry is now filled or has failed, so the effect is marked loaded and
                    // played.
                    this._state = State.LoadCompleted;
                    this.PlayEffect();
                }
            }
        }

        /// <summary>
        /// Serialized settings for one effect. The NonSerialized fields hold runtime load results
        /// and are cleared by UnloadResource.
        /// </summary>
        [Serializable]
        public struct Data
        {
            public string ResourceName;
            public int Command;
            public UIParticle.BehaviorType AudioType;
            public string[] AudioBankName;
            public string AudioEventName;
            public bool Use3DVoice;
            [NonSerialized]
            public ParticleAsset Particle;
            [NonSerialized]
            public UIMaterialAdapter[] Adapter;
            [NonSerialized]
            public CResource Resource;
            [NonSerialized]
            public int OrgLayer;
        }

        public enum BehaviorType
        {
            /// <summary>
            /// With None no audio is posted. Custom posts AudioEventName when the effect plays.
            /// </summary>
            None,
            Custom
        }

        private enum State
        {
            Initialize,
            Loading,
            LoadCompleted,
            Playing
        }
    }
}
