// Part of the stand-in of the Unity engine: the global random number source.
namespace UnityEngine
{
    public static class Random
    {
        private static System.Random s_Random = new System.Random();

        /// <summary>Float in [0, 1).</summary>
        public static float value { get { return (float)s_Random.NextDouble(); } }

        /// <summary>Float between min and max.</summary>
        public static float Range(float min, float max) { return min + (max - min) * value; }

        /// <summary>Int in [min, max), or min when max &lt;= min.</summary>
        public static int Range(int min, int max) { return max <= min ? min : s_Random.Next(min, max); }
    }
}
