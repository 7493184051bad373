using UnityEngine;

namespace ZenvaRen
{
    public static class Util
    {
        /// <summary>
        /// 0xAARRGGBB to a Color: 0xff008080 gives (0, 0.502, 0.502, 1).
        /// </summary>
        public static Color HexToColor(uint argb)
        {
            return new Color(((argb >> 16) & 0xff) / 255.0f, ((argb >> 8) & 0xff) / 255.0f, (argb & 0xff) / 255.0f, ((argb >> 24) & 0xff) / 255.0f);
        }

        /// <summary>
        /// The first T on go or below it, inactive children included; null when go is null.
        /// </summary>
        public static T FindComponent<T>(GameObject go) where T : Component
        {
            return go != null ? go.GetComponentInChildren<T>(true) : null;
        }
    }
}
