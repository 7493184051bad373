/*
 * Bundle flags, lifetimes, package kinds and a callback for visiting cached bundles.
 */
namespace Assets.Plugins.Resource
{
    using System.Runtime.CompilerServices;
    using UnityEngine;

    /// <summary>
    /// Each flag is a distinct bit, so flags combine with OR: UnCompress | Resident gives 0x3.
    /// </summary>
    public enum EBundleFlag
    {
        None = 0x0,
        UnCompress = 0x1,
        Resident = 0x2,
        UnCompleteAsset = 0x4,
        Preprocess = 0x8,
        Optional = 0x10,
        UseWWW = 0x20,
        PreLoad = 0x40,
        UnityScene = 0x80,
        NoBundle = 0x100,
        MultiDependency = 0x200,
    }

    public enum EBundleLife
    {
        Normal,
        Immediate,
        Resident
    }

    public delegate void BundleCacheIteratorDelegate(Bundle bundle);
    public enum PkgType
    {
        Base = 1,
        Ext,
        Puffer,
    }
}
