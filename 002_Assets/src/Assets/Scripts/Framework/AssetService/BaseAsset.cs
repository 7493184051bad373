/*
 * Holds the state shared by every loaded asset, namely its request data, source resource and root
 * scene object, with subclasses adding the components each kind of asset needs. Processors such as
 * the AGE one cast a BaseAsset to its subclass before reading these fields.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Assets.Plugins.Resource;
using XLua;


namespace Assets.Scripts.Framework.AssetService
{
	[Hotfix]
    public class BaseAsset
    {
        /// <summary>
        /// Request description; processors read its Name for logging and to build associated
        /// requests.
        /// </summary>
        public AssetData BaseData;
        public CResource Resource;
        public GameObject RootGo;
        public Transform RootTf;

        /// <summary>
        /// Captured start transform values, kept apart from the live RootTf.
        /// </summary>
        public Vector3 OrignalPosition;
        public Quaternion OrignalRotate;
        public Vector3 OrignalScale;

        /// <summary>
        /// Read-only aliases of RootGo and RootTf.
        /// </summary>
        public GameObject Go { get { return RootGo; } }
        public Transform Tf { get { return RootTf; } }
    }

	[Hotfix]
    public class ParticleAsset : BaseAsset
    {
        public ParticleSystem[] ParticleCpt;
        public Renderer[] RenderCpt;
    }

	[Hotfix]
    public class ModelAsset : BaseAsset
    {
        public List<CResource> AnimationResources;
        public Renderer[] Render;
        public bool[] RenderEnable;
        public Animation AnimationCpt;
        public Assets.Scripts.Framework.UI.MaterialAdapter.UIMaterialAdapter Adapter;

        /// <summary>
        /// The list is created up front, so a new model never has a null AnimationResources.
        /// </summary>
        public ModelAsset()
        {
            AnimationResources = new List<CResource>();
        }
    }

	[Hotfix]
    public class UIAsset : BaseAsset
    {
        public UIPrefab UIPrefabCpt;
    }

	[Hotfix]
    public class SpineAsset : BaseAsset
    {
        public MeshRenderer RendererCpt;
        public SkeletonAnimation AnimationCpt;
    }

	[Hotfix]
    public class TextureAsset : BaseAsset
    {
        public Texture2D Texture;
    }

	[Hotfix]
    public class AgeAsset : BaseAsset
    {
        public AGE.ActionCommonData CommonData;
        public AGE.Action Act;
    }

	/// <summary>
	/// Subclasses supply their own path and receive create and destroy hooks in place of a fixed
	/// component set.
	/// </summary>
	[Hotfix]
    public abstract class ObjectAsset : BaseAsset
    {
        public abstract string GetPath();

        public abstract void OnObjectAssetCreate();

        public abstract void OnObjectAssetDestroy();
    }
}
