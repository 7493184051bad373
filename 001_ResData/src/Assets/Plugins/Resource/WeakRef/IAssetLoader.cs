/*
 * Contract for loading a Unity Object from a string path; each implementer decides how lookup and
 * failure behave.
 */
using UnityEngine;

namespace Assets.Plugins.Resource.WeakRef
{
    public interface IAssetLoader
    {
       Object LoadAsset(string path);
    }
}
