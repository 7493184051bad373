using UnityEngine;
using Assets.Plugins.Common;
using Assets.Scripts.Framework.AssetService;
using Assets.Plugins.Resource;

namespace Assets.Scripts.Framework.UI.NGUIExtend
{
    [ExecuteInEditMode]
    public class UIDynamicTexture : UITexture, IAssetLoadCallback
    {
        [SerializeField]
        [HideInInspector]
        string _resourceName;

        public string ResourceName
        {
            get
            {
                return _resourceName;
            }
            set
            {
                if (_resourceName != value)
                {
                    _resourceName = value;
                    UnloadResource();
                }
                LoadResource();
            }
        }

        [HideInInspector]
        [SerializeField]
        bool AsynLoad = false;

        [System.NonSerialized]
        TextureAsset mTextureAsset;

        bool mIsLoading = false;

        protected override void OnEnable()
        {
            LoadResource();
            base.OnEnable();
        }

        protected override void OnDestroy()
        {
            UnloadResource();
            base.OnDestroy();
        }

        private void OnLoadTexture()
        {
            if (null != mTextureAsset && null != mTextureAsset.Texture)
            {
                mainTexture = mTextureAsset.Texture;
            }
        }

        private void UnloadResource()
        {
            mainTexture = null;

            if (mIsLoading)
            {
                if (AssetService.AssetService.IsValidate())
                {
                    AssetService.AssetService.GetInstance().CancelAsyn(this, null);
                }
                mIsLoading = false;
            }

            if (null != mTextureAsset)
            {
                if (AssetService.AssetService.IsValidate())
                {
                    AssetService.AssetService.GetInstance().Unload(mTextureAsset);
                }
                mTextureAsset = null;
            }
        }

        private void LoadResource()
        {
            if (null != mTextureAsset)
            {
                return;
            }

            if (mIsLoading)
            {
                return;
            }

            if (string.IsNullOrEmpty(ResourceName))
            {
                return;
            }

            bool isAsynLoad = AsynLoad;
#if UNITY_EDITOR
            if ( Application.isPlaying == false)
            {
                isAsynLoad = false;
            }
#endif
            if (isAsynLoad)
            {
                AssetService.AssetService.GetInstance().LoadAsyn(EResourceType.Texture, this, EResourceType.Texture, ResourceName, ResourceType.UI, null, 1, 0);
                mIsLoading = true;
            }
            else
            {
                mTextureAsset = AssetService.AssetService.GetInstance().LoadTextureAsset(ResourceName, ResourceType.UI);
                OnLoadTexture();
            }
        }

        public void OnLoadAssetCompleted(string assetName, int result, CResource resource)
        {
            if (result != 0 || gameObject == null)
            {
                return;
            }

            if (mTextureAsset != null)
            {
                return;
            }

            if (assetName!=ResourceName)
            {
                return;
            }
            mIsLoading = false;
            mTextureAsset = AssetService.AssetService.GetInstance().LoadTextureAsset(assetName, ResourceType.UI);
            OnLoadTexture();
        }
    }
}
