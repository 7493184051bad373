/*
 * Integer asset-type codes: base codes 0 to 7, counted by BaseAssetTypeCount, plus codes 50, 99
 * and 100, which sit outside that range.
 */
using UnityEngine;

namespace Assets.Scripts.Framework.AssetService
{
    public static class AssetType
    {
        public const int UI = 0;
        public const int UIParticle = 1;
        public const int Model = 2;
        public const int Spine = 3;
        public const int Texture = 4;
        public const int Instantiate = 5;
        public const int Primitive = 6;
        public const int Age = 7;
        /// <summary>
        /// Equals 8, so an array of this size fits only codes 0 to 7.
        /// </summary>
        public const int BaseAssetTypeCount = 8;

        //new 模式下，新增资源类型
        public const int Object = 50;

        //两端共享
        public const int UnityScene = 99;
        public const int External = 100;
    }
}
