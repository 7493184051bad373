/*
 * Integer load priorities set far apart at 0, 1, 10000, 20000 and 30000, which leaves room for
 * values between the named levels.
 */
using UnityEngine;

namespace Assets.Scripts.Framework.AssetService
{
    public static class LoadPriority
    {
        public const int Wait = 0;
        public const int ImmediateShow = 1;
        public const int SpareShow = 10000;
        public const int Silent = 20000;
        public const int Preprocess = 30000;
    }
}
