using UnityEngine;
using XLua;

namespace Assets.Scripts.Logic.Battle
{
    /// <summary>
    /// Battle helpers shared with Lua: the Lua environment they run against and the shapes of the Lua
    /// callbacks the battle code hands over.
    /// </summary>
    public static class BattleUtility
    {
        public delegate void ProfileDelegate(int id);

        public delegate void MoveDelegate(int id, Vector2 direction);

        public delegate bool TransformDelegate(Transform transform);

        public delegate string GetTableString(LuaTable self, LuaTable table);

        public delegate LuaTable[] GetActorRootsDelegate(LuaTable self);

        public delegate string AiBubble(LuaTable self, int p1, int p2, int p3, int p4, int p5, int p6);

        public delegate void SnackTrack_ReadTrackFile(LuaTable self, string path, string name);

        /// <summary>
        /// The overlap record of an actor to choose, which Lua reads and writes: shown or not, its Y offset, its
        /// rect, its head point on screen, valid or not.
        /// </summary>
        public class ChooseActorOverlapStruct
        {
            public bool IsShow;
            public float OffsetY;
            public Rect Rect;
            public Vector3 HeadPointSP;
            public bool IsValid;
        }

        public static LuaEnv LuaEnv { get; private set; }

        public static void Initialize(LuaEnv lua)
        {
            LuaEnv = lua;
        }
    }
}
