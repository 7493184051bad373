/*
 * Static helpers that read typed values out of XLua tables by string key. Each one checks
 * ContainsKey first; when the key is missing, it logs an error with the key and returns a fixed
 * default: false, 0, null, Quaternion.identity, an empty string or Vector3.zero. Callers therefore
 * get a usable value and cannot tell a missing key apart from a stored default. It also turns a
 * Rect into its corner points and holds a selection color.
 */
namespace Assets.Scripts.Logic.LevelEditor
{
    using Assets.Plugins.Common;
    using UnityEngine;
    using XLua;

    public class LevelEditorUtils
    {
        private static string TRIGGER_ENTITY_ASSET_NAME = "TriggerEntity";
        private static string ACTION_EVENT_ASSET_NAME = "ActionEvent";
        private static string TRIGGER_PREFAB_NAME = "Triggers";
        private static string NPC_CONFIG_PREFAB_NAME = "config";
        private static string BLACK_BOARD_BIN_NAME = "blackBoard";
        /// <summary>
        /// The three-argument Color constructor sets alpha to 1.
        /// </summary>
        public static Color SelectedColor = new Color(0.24313726f, 0.37254903f, 0.5882353f);

        public static bool GetBoolFromLuaTable(LuaTable srcTbl, string key)
        {
            if (srcTbl.ContainsKey<string>(key))
            {
                return srcTbl.Get<bool>(key);
            }
            Log.LogE("GetBoolFromLuaTable Error,key is:" + key);
            return false;
        }

        public static float GetFloatFromLuaTable(LuaTable srcTbl, string key)
        {
            if (srcTbl.ContainsKey<string>(key))
            {
                return srcTbl.Get<float>(key);
            }
            Log.LogE("GetIntFromLuaTable Error,key is:" + key);
            return 0f;
        }

        public static int GetIntFromLuaTable(LuaTable srcTbl, string key)
        {
            if (srcTbl.ContainsKey<string>(key))
            {
                return srcTbl.Get<int>(key);
            }
            Log.LogE("GetIntFromLuaTable Error,key is:" + key);
            return 0;
        }

        public static LuaTable GetLuaTableFromLuaTable(LuaTable srcTbl, string key)
        {
            if (srcTbl.ContainsKey<string>(key))
            {
                return srcTbl.Get<LuaTable>(key);
            }
            Log.LogE("GetLuaTableFromLuaTable Error,key is:" + key);
            return null;
        }

        /// <summary>
        /// A missing key returns null, not an empty array, so callers must check before taking
        /// Length.
        /// </summary>
        public static LuaTable[] GetLuaTableArrayFromLuaTable(LuaTable srcTbl, string key)
        {
            if (srcTbl.ContainsKey<string>(key))
            {
                return srcTbl.Get<LuaTable[]>(key);
            }
            Log.LogE("GetLuaTableFromLuaTable Error,key is:" + key);
            return null;
        }

        /// <summary>
        /// The default, Quaternion.identity, means no rotation.
        /// </summary>
        public static Quaternion GetQuaternionFromLuaTable(LuaTable srcTbl, string key)
        {
            if (srcTbl.ContainsKey<string>(key))
            {
                return srcTbl.Get<Quaternion>(key);
            }
            Log.LogE("GetVector3FromLuaTable Error,key is:" + key);
            return Quaternion.identity;
        }

        public static string GetStringFromLuaTable(LuaTable srcTbl, string key)
        {
            if (srcTbl.ContainsKey<string>(key))
            {
                return srcTbl.Get<string>(key);
            }
            Log.LogE("GetStringFromLuaTable Error,key is:" + key);
            return string.Empty;
        }

        public static Vector3 GetVector3FromLuaTable(LuaTable srcTbl, string key)
        {
            if (srcTbl.ContainsKey<string>(key))
            {
                return srcTbl.Get<Vector3>(key);
            }
            Log.LogE("GetVector3FromLuaTable Error,key is:" + key);
            return Vector3.zero;
        }

        /// <summary>
        /// Corners run around the outline, so each point shares an edge with the next, and z is 0:
        /// Rect(1, 2, 3, 4) gives (1,2), (4,2), (4,6), (1,6).
        /// </summary>
        public static Vector3[] GetVeticesFromRect(Rect src)
        {
            return new Vector3[] { new Vector3(src.x, src.y), new Vector3(src.x + src.width, src.y), new Vector3(src.x + src.width, src.y + src.height), new Vector3(src.x, src.y + src.height) };
        }
    }
}
