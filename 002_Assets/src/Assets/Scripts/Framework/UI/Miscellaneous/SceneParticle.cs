/*
 * Loads a list of UI particle prefabs, each with an optional audio event, puts them under this
 * object on its layer, and restarts them together. Update calls Play once per enable, and Play
 * calls LoadResource. In synchronous mode loading finishes at once and Play goes on to PlayEffect.
 * In asynchronous mode OnLoadAssetCompleted fills in the entries and plays once none is missing.
 * OnDisable gives the instances back through UnloadResource and clears the playing flag, so the
 * next enable loads again; entries are structs, so every change is written back into Datas by
 * index.
 */
using System;
using System.Collections.Generic;
using Assets.Plugins.Common;
using Assets.Plugins.Resource;
using Assets.Scripts.Framework.AssetService;
using Assets.Scripts.Framework.AudioService;
using Assets.Scripts.Logic.Boot;
using UnityEngine;

namespace Assets.Scripts.Framework.UI.Miscellaneous
{
    public class SceneParticle : MonoBehaviour, IAssetLoadCallback
    {
        public enum BehaviorType
        {
            None = 0,
            Custom,
        }
        /// <summary>
        /// Particle and OrgLayer are runtime state kept out of serialization; they are filled on
        /// load and cleared on unload.
        /// </summary>
        [Serializable]
        public struct Data
        {
            public string ResourceName;
            public BehaviorType AudioType;
            public string[] AudioBankName;
            public string AudioEventName;
            [NonSerialized]
            public ParticleAsset Particle;
            [NonSerialized]
            public int OrgLayer;
        }

        /// <summary>
        /// When true, LoadResource only issues requests and OnLoadAssetCompleted completes the
        /// entries; when false, instances are created inside LoadResource.
        /// </summary>
        public bool _mAsynLoad = false;
        public List<Data> Datas = new List<Data>();
        public bool _mShutInLowEnergy = false;

        /// <summary>
        /// Play starts the effect only while this is true.
        /// </summary>
        private bool _isAllCompleted = false;
        /// <summary>
        /// Marks that loading has been started for the current enable; OnDisable clears it.
        /// </summary>
        private bool _isPlaying = false;

        public bool CanPlay
        {
            get
            {
                // False only when low-energy mode is on and this object opts out; with low-energy
                // mode on and the flag off, it still plays.
                return !SystemSetting.IsLowEnergyMode || !this._mShutInLowEnergy;
            }
        }

        List<Data> CurLodDatas
        {
            get
            {
                return Datas;
            }
        }

        public void Play()
        {
            if (!this.CanPlay)
            {
                return;
            }
            // Loading only starts before Update has set _isPlaying; later calls skip it and just
            // restart the effect once loading is done.
            if (Application.isPlaying && !this._isPlaying)
            {
                this.LoadResource();
            }
            if (this._isAllCompleted)
            {
                this.PlayEffect();
            }
        }

        void PlayEffect()
        {
            if (!Boot.RunInBoot)
            {
                return;
            }

            List<Data> result = CurLodDatas;

            for (int i = 0; i < result.Count; ++i)
            {
                var data = result[i];

                if (data.AudioType == BehaviorType.Custom)
                {
                    MonoSingleton<AudioService.AudioService>.GetInstance().PostEvent(
                        data.AudioEventName
                        );
                }

                if (data.Particle != null && data.Particle.ParticleCpt != null)
                {
                    // An inactive root is only activated here, and the restart loop below is
                    // skipped for it on this call.
                    if (!data.Particle.RootGo.activeSelf)
                    {
                        data.Particle.RootGo.ExtSetActive(true);
                        continue;
                    }
                    for (int j = 0; j < data.Particle.ParticleCpt.Length; ++j)
                    {
                        var ps = data.Particle.ParticleCpt[j];

                        if (ps == null)
                        {
                            continue;
                        }

                        // Rewinding, clearing live particles and playing restarts each system from
                        // the beginning, even one that is already running.
                        ps.time = 0;
                        ps.Clear();
                        ps.Play();
                    }
                }
            }
        }

        protected void Update()
        {
            if (!Application.isPlaying)
            {
                return;
            }
            if (!this.CanPlay)
            {
                return;
            }

            // Play runs before the flag is set so that it still sees _isPlaying false and loads;
            // the flag then stops this from repeating every frame.
            if (!this._isPlaying)
            {
                this.Play(); //加载资源
                this._isPlaying = true;
            }
        }

        protected void OnDisable()
        {
            if (Application.isPlaying)
            {
                this.UnloadResource();
            }
            // Cleared outside the isPlaying check so that re-enabling starts a fresh load on the
            // next Update.
            this._isPlaying = false;
        }

        void LoadResource()
        {
            Transform thisTransform = this.transform;
            // Reset first so Play does not start the effect while requests are still pending.
            this._isAllCompleted = false;

            bool needLoad = false;

            var datas = CurLodDatas;

            for (int i = 0; i < datas.Count; ++i)
            {
                var data = datas[i];
                //复用
                if (data.Particle != null)
                    continue;

                if (this._mAsynLoad)
                {
                    // Passes this object as the callback; the entry is not changed here, and
                    // OnLoadAssetCompleted later creates the instance by name.
                    AssetService.AssetService.GetInstance().LoadAsyn(LoadPriority.SpareShow, this, AssetType.UIParticle, data.ResourceName, LifeType.Immediate, null, 1, 0);
                    needLoad = true;
                }
                else
                {
                    data.Particle = AssetService.AssetService.GetInstance().LoadUIParticleAsset(data.ResourceName, 3);
                }

                if (!this._mAsynLoad)
                {
                    if (data.Particle == null)
                    {
                        Log.LogE("UIParticle.LoadResource : load resource failed - {0}", data.ResourceName);
                    }
                    else
                    {
                        // The prefab's own layer is kept so that UnloadResource can restore it
                        // before handing the instance back.
                        data.OrgLayer = data.Particle.Go.layer;
                        data.Particle.Go.ExtSetLayerRecursively(base.gameObject.layer);
                        data.Particle.Tf.SetParent(thisTransform,false);

                        // data is a struct copy, so the instance is only kept once it is stored
                        // back into the list.
                        datas[i] = data;
                    }
                }
            }
            // After a synchronous pass this is true whatever each load returned; it is false while
            // any async request is pending.
            this._isAllCompleted = !needLoad;
        }

        void UnloadResource()
        {
            if (!this._isPlaying)
            {
                return;
            }

            // Asks the asset service to cancel requests registered with this object before the
            // loaded instances are released.
            AssetService.AssetService.GetInstance().CancelAsyn(this);

            var rootList = CurLodDatas;
            if (null == rootList)
            {
                return;
            }
            for (int i = 0; i < rootList.Count; ++i)
            {
                var data = rootList[i];

                if (data.Particle == null)
                {
                    continue;
                }

                if (data.Particle.Go != null)
                {
                    data.Particle.Go.ExtSetLayerRecursively(data.OrgLayer);
                }

                // Unload is called only while the asset service reports itself valid, but the
                // entry is cleared either way.
                if (AssetService.AssetService.IsValidate())
                {
                    AssetService.AssetService.GetInstance().Unload(data.Particle);
                }
                data.Particle = null;
                rootList[i] = data;
            }
        }

        public void OnLoadAssetCompleted(string assetName, int result, CResource resource)
        {
            // A nonzero result leaves the entries and _isAllCompleted as they were.
            if (result != 0)
            {
                return;
            }

            // Stays true only if every entry that this callback does not match already has an
            // instance.
            bool allLoad = true;
            var sourceList = this.CurLodDatas;
            for (int i = 0; i < sourceList.Count; ++i)
            {
                Data sd;
                Data rd;

                sd = sourceList[i];
                rd = sourceList[i];

                // Every entry with this resource name that is not loaded yet is loaded here, so
                // duplicate names each get their own instance.
                if (rd.ResourceName == assetName && rd.Particle == null)
                {
                    // The instance comes from the synchronous loader, using the name this callback
                    // reports.
                    sd.Particle = AssetService.AssetService.GetInstance().LoadUIParticleAsset(assetName, 3);
                    if (sd.Particle == null)
                    {
                        Log.LogE("UIParticle.LoadResource : load resource failed - {0}", sd.ResourceName);
                        continue;
                    }
                    else
                    {
                        sd.OrgLayer = sd.Particle.Go.layer;
                        sd.Particle.Go.ExtSetLayerRecursively(base.gameObject.layer);
                        sd.Particle.Tf.SetParent(base.transform,false);
                        sourceList[i] = sd;
                    }
                }
                else
                {
                    if (sd.Particle == null)
                    {
                        allLoad = false;
                    }
                }
            }
            // The last callback to arrive starts the effect; with three pending entries, that is
            // the third.
            if (allLoad)
            {
                this.PlayEffect();
            }
            this._isAllCompleted = allLoad;
        }
    }
}
