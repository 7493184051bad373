/*
 * Enumerates resource file kinds with implicit values, so Lua is 0 and VersionConfigSSD is 4.
 */
using UnityEngine;

namespace Assets.Plugins.Resource
{
    public enum ResourcesVerifyFileType
    {
        Lua,
        DataBin,
        Dll,
        Other,
        VersionConfigSSD,
    }
}
