/*
 * A key and value string pair with no behaviour of its own.
 */
using UnityEngine;

namespace Assets.Plugins.PlatformService.LoginSubService
{
    public class PlatformKVPair
    {
        public string Key;
        public string Value;
    }
}
