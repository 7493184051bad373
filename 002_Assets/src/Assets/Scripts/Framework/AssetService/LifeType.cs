/*
 * Integer asset lifetime codes: FollowAsset is -1, below the 0 to 3 range of the others.
 */
using UnityEngine;

namespace Assets.Scripts.Framework.AssetService
{
    public static class LifeType
    {
        public const int FollowAsset = -1;
        public const int Resident = 0;
        public const int GameState = 1;
        public const int UIState = 2;
        public const int Immediate = 3;
    }
}
