/*
 * Resource pack kinds, verification error kinds and a callback for visiting cached resources.
 */
using System.Runtime.CompilerServices;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace Assets.Plugins.Resource
{
    public delegate void ResourceCacheIteratorDelegate(CResource resource);
    public enum ResourcePackType
    {
        ResourcePackTypeBundle,
        ResourcePackTypeBinary,
    }

    /// <summary>
    /// None is 0, so a default value reports no error.
    /// </summary>
    public enum ResourcesVerifyErrorType
    {
        None,
        ResourcesVerifyFileNotExist,
        ResourcesVerifyVersionWrong,
        FileNotExist,
        FileNotMatch,
        FileLoadFail,
    }
}
