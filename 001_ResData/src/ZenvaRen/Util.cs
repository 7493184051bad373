using UnityEngine;

namespace ZenvaRen
{
    public static class Util
    {
        /// <summary>
        /// 0xAARRGGBB to a color: 0xff00ffff is opaque cyan.
        /// </summary>
        public static Color HexToColor(uint argb)
        {
            return new Color(((argb >> 16) & 0xff) / 255f, ((argb >> 8) & 0xff) / 255f, (argb & 0xff) / 255f, ((argb >> 24) & 0xff) / 255f);
        }

        /// <summary>
        /// The first T on the object or below it; null for a null object.
        /// </summary>
        public static T FindComponent<T>(GameObject go) where T : Component
        {
            return go == null ? null : go.GetComponentInChildren<T>(true);
        }
    }
}
