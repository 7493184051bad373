/*
 * Makes the static members of FileManager callable from Lua through xLua. __Register builds the
 * class table that Lua sees, binding each exposed name to a static callback and the two static
 * fields to getter and setter callbacks. Each callback reads its arguments from the Lua stack by
 * slot number, converts them to C# values, calls the matching FileManager member, pushes any
 * results and returns how many values it pushed. Methods with several C# overloads pick one by
 * argument count and Lua type, and fall back to a Lua error naming the method when nothing
 * matches. An exception thrown on the C# side becomes a Lua error carrying the exception text, so
 * Lua callers can catch failures with pcall.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using UnityEngine;
    using XLua;
    using LuaAPI = XLua.LuaDLL.Lua;
    
    
    /// <summary>
    /// Holds only static callbacks plus __Register; the callbacks keep no state of their own, and
    /// everything they touch lives in FileManager's statics or in the translator found for the
    /// calling Lua state.
    /// </summary>
    public class FileManagerWrap
    {
        
        /// <summary>
        /// Parameterless and empty; no member of this class reads instance state, so an instance
        /// serves no purpose beyond satisfying the type.
        /// </summary>
        public FileManagerWrap()
        {
        }
        
        /// <summary>
        /// Must run for a Lua state before Lua code uses FileManager there. It registers the
        /// instance side first and then the class side, and each Begin call must stay paired with
        /// its End call in this order, because the Begin calls leave the tables on the Lua stack
        /// that the negative indices below address.
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
            // The translator is tied to this particular Lua state, and the register calls need it
            // to build metatables for that state.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(FileManager);
            // FileManager exposes no instance members here: zero metamethods, methods, getters and
            // setters and no type id, so Lua code holding a FileManager object cannot call
            // anything on it through this wrapper.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            // The trailing numbers are capacity hints for the class, getter and setter tables, and
            // the last two match the two getters and two setters registered below;
            // __CreateInstance becomes the handler when Lua calls the class like a function.
            Utils.BeginClassRegister(type, L, __CreateInstance, 39, 2, 2);
            // Index -4 addresses the class table, so each name registered this way becomes a plain
            // function on the Lua side, called as FileManager.IsFileExist(path) with no self
            // argument.
            Utils.RegisterFunc(L, -4, "IsFileExist", _m_IsFileExist_xlua_st_);
            Utils.RegisterFunc(L, -4, "IsDirectoryExist", _m_IsDirectoryExist_xlua_st_);
            Utils.RegisterFunc(L, -4, "IsExistInExtraFolder", _m_IsExistInExtraFolder_xlua_st_);
            Utils.RegisterFunc(L, -4, "CreateDirectory", _m_CreateDirectory_xlua_st_);
            Utils.RegisterFunc(L, -4, "DeleteDirectory", _m_DeleteDirectory_xlua_st_);
            Utils.RegisterFunc(L, -4, "GetFileLength", _m_GetFileLength_xlua_st_);
            Utils.RegisterFunc(L, -4, "ReadFile", _m_ReadFile_xlua_st_);
            Utils.RegisterFunc(L, -4, "ReadFileInStreamingAssets", _m_ReadFileInStreamingAssets_xlua_st_);
            Utils.RegisterFunc(L, -4, "WriteFile", _m_WriteFile_xlua_st_);
            Utils.RegisterFunc(L, -4, "DeleteFile", _m_DeleteFile_xlua_st_);
            Utils.RegisterFunc(L, -4, "CopyFile", _m_CopyFile_xlua_st_);
            Utils.RegisterFunc(L, -4, "CopyDirectory", _m_CopyDirectory_xlua_st_);
            Utils.RegisterFunc(L, -4, "GetFileMd5", _m_GetFileMd5_xlua_st_);
            Utils.RegisterFunc(L, -4, "GetMd5", _m_GetMd5_xlua_st_);
            Utils.RegisterFunc(L, -4, "CombinePath", _m_CombinePath_xlua_st_);
            Utils.RegisterFunc(L, -4, "CombinePaths", _m_CombinePaths_xlua_st_);
            Utils.RegisterFunc(L, -4, "GetResourcesPathWithHeader", _m_GetResourcesPathWithHeader_xlua_st_);
            Utils.RegisterFunc(L, -4, "GetStreamingAssetsPath", _m_GetStreamingAssetsPath_xlua_st_);
            Utils.RegisterFunc(L, -4, "GetStreamingAssetsPathWithHeader", _m_GetStreamingAssetsPathWithHeader_xlua_st_);
            Utils.RegisterFunc(L, -4, "GetCachePath", _m_GetCachePath_xlua_st_);
            Utils.RegisterFunc(L, -4, "GetUnityCachePath", _m_GetUnityCachePath_xlua_st_);
            Utils.RegisterFunc(L, -4, "GetCachePathWithHeader", _m_GetCachePathWithHeader_xlua_st_);
            Utils.RegisterFunc(L, -4, "GetIFSExtractPath", _m_GetIFSExtractPath_xlua_st_);
            Utils.RegisterFunc(L, -4, "GetBundleBackupRootEditor", _m_GetBundleBackupRootEditor_xlua_st_);
            Utils.RegisterFunc(L, -4, "GetInternationBuildRootEditor", _m_GetInternationBuildRootEditor_xlua_st_);
            Utils.RegisterFunc(L, -4, "GetInternationalBuildRootRelativeToResourcesEditor", _m_GetInternationalBuildRootRelativeToResourcesEditor_xlua_st_);
            Utils.RegisterFunc(L, -4, "GetIFSExtractPathWithHeader", _m_GetIFSExtractPathWithHeader_xlua_st_);
            Utils.RegisterFunc(L, -4, "GetFullName", _m_GetFullName_xlua_st_);
            Utils.RegisterFunc(L, -4, "EraseFirstDirectory", _m_EraseFirstDirectory_xlua_st_);
            Utils.RegisterFunc(L, -4, "EraseExtension", _m_EraseExtension_xlua_st_);
            Utils.RegisterFunc(L, -4, "GetExtension", _m_GetExtension_xlua_st_);
            Utils.RegisterFunc(L, -4, "SplitFileName", _m_SplitFileName_xlua_st_);
            Utils.RegisterFunc(L, -4, "GetExtensionWithoutPoint", _m_GetExtensionWithoutPoint_xlua_st_);
            Utils.RegisterFunc(L, -4, "GetFullDirectory", _m_GetFullDirectory_xlua_st_);
            Utils.RegisterFunc(L, -4, "ClearDirectory", _m_ClearDirectory_xlua_st_);
            Utils.RegisterFunc(L, -4, "GetRelativePath", _m_GetRelativePath_xlua_st_);
            Utils.RegisterFunc(L, -4, "IsFileExistInStreamingAssets", _m_IsFileExistInStreamingAssets_xlua_st_);
            Utils.RegisterFunc(L, -4, "GetDirectoryAllFiles", _m_GetDirectoryAllFiles_xlua_st_);
            // Index -2 is the static getter table: reading FileManager.IFSExtractFolder or
            // FileManager.OnOperateFileFail in Lua runs these callbacks instead of looking up a
            // stored value.
            Utils.RegisterFunc(L, -2, "IFSExtractFolder", _g_get_IFSExtractFolder);
            Utils.RegisterFunc(L, -2, "OnOperateFileFail", _g_get_OnOperateFileFail);
            // Index -1 is the setter table, so a Lua assignment to either field name is routed to
            // the matching setter callback below.
            Utils.RegisterFunc(L, -1, "IFSExtractFolder", _s_set_IFSExtractFolder);
            Utils.RegisterFunc(L, -1, "OnOperateFileFail", _s_set_OnOperateFileFail);
            // Closes the class registration started above and publishes it, so every RegisterFunc
            // call for this class has to come before this line.
            Utils.EndClassRegister(type, L, translator);
        }
        
        /// <summary>
        /// Runs when Lua calls FileManager(). Lua's __call passes the called table itself as the
        /// first argument, so a stack size of exactly 1 means the call had no user arguments, which
        /// is the only constructor form accepted here; any argument pushes the count to 2 or more
        /// and ends in the invalid-arguments error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                if ((LuaAPI.lua_gettop(L) == 1))
                {
                    FileManager gen_ret = new FileManager();
                    // Pushing through the translator gives Lua a reference to the new C# object,
                    // and returning 1 tells Lua one value was pushed.
                    translator.Push(L, gen_ret);
                    return 1;
                }
            }
            catch (System.Exception gen_e)
            {
                // luaL_error hands the failure back to Lua as an error; the message is the fixed
                // prefix followed by the exception's ToString, so the C# stack trace reaches the
                // Lua side as well.
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
            // Reached only when the count check fails; the message names the constructor so the
            // Lua error shows which binding rejected the call.
            return LuaAPI.luaL_error(L, "invalid arguments to FileManager constructor!");
        }

        /// <summary>
        /// Slot 1 is read as a string with no type or count check, and any further arguments are
        /// ignored; the C# bool comes back as a Lua boolean, so IsFileExist(path) yields true or
        /// false rather than nil.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_IsFileExist_xlua_st_(System.IntPtr L)
        {
            try
            {
                string gen_param_0 = LuaAPI.lua_tostring(L, 1);
                bool gen_ret = FileManager.IsFileExist(gen_param_0);
                LuaAPI.lua_pushboolean(L, gen_ret);
                return 1;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }

        /// <summary>
        /// Follows the same single-string pattern as IsFileExist: no argument check, and whatever
        /// lua_tostring makes of slot 1 is handed to FileManager unchanged.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_IsDirectoryExist_xlua_st_(System.IntPtr L)
        {
            try
            {
                string gen_param_0 = LuaAPI.lua_tostring(L, 1);
                bool gen_ret = FileManager.IsDirectoryExist(gen_param_0);
                LuaAPI.lua_pushboolean(L, gen_ret);
                return 1;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }

        /// <summary>
        /// Takes one path from slot 1 and returns FileManager's answer as a Lua boolean; the check
        /// itself happens entirely inside FileManager.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_IsExistInExtraFolder_xlua_st_(System.IntPtr L)
        {
            try
            {
                string gen_param_0 = LuaAPI.lua_tostring(L, 1);
                bool gen_ret = FileManager.IsExistInExtraFolder(gen_param_0);
                LuaAPI.lua_pushboolean(L, gen_ret);
                return 1;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }

        /// <summary>
        /// The boolean result is passed through as it is, so Lua sees false when FileManager
        /// reports failure instead of getting a Lua error; only an exception escaping FileManager
        /// turns into an error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_CreateDirectory_xlua_st_(System.IntPtr L)
        {
            try
            {
                string gen_param_0 = LuaAPI.lua_tostring(L, 1);
                bool gen_ret = FileManager.CreateDirectory(gen_param_0);
                LuaAPI.lua_pushboolean(L, gen_ret);
                return 1;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }

        /// <summary>
        /// Same contract as CreateDirectory: a false result and a thrown exception reach Lua
        /// differently, as a false return value and as a Lua error respectively.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_DeleteDirectory_xlua_st_(System.IntPtr L)
        {
            try
            {
                string gen_param_0 = LuaAPI.lua_tostring(L, 1);
                bool gen_ret = FileManager.DeleteDirectory(gen_param_0);
                LuaAPI.lua_pushboolean(L, gen_ret);
                return 1;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }

        /// <summary>
        /// Reads one path from slot 1 with no type check and returns FileManager's length value as
        /// a single number.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetFileLength_xlua_st_(System.IntPtr L)
        {
            try
            {
                string gen_param_0 = LuaAPI.lua_tostring(L, 1);
                int gen_ret = FileManager.GetFileLength(gen_param_0);
                // xlua_pushinteger pushes the C# int as an integer-valued Lua number, so a length
                // of 1024 arrives as 1024 rather than as text.
                LuaAPI.xlua_pushinteger(L, gen_ret);
                return 1;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }

        /// <summary>
        /// Returns the file's bytes to Lua as one value.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_ReadFile_xlua_st_(System.IntPtr L)
        {
            try
            {
                string gen_param_0 = LuaAPI.lua_tostring(L, 1);
                byte[] gen_ret = FileManager.ReadFile(gen_param_0);
                // The byte array is pushed as a Lua string, which can hold arbitrary bytes
                // including zeros, so binary contents reach Lua intact and the # operator on the
                // result gives the byte count.
                LuaAPI.lua_pushstring(L, gen_ret);
                return 1;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }

        /// <summary>
        /// Same pattern as ReadFile: one path string in, the returned bytes out as a single Lua
        /// string that may contain binary data.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_ReadFileInStreamingAssets_xlua_st_(System.IntPtr L)
        {
            try
            {
                string gen_param_0 = LuaAPI.lua_tostring(L, 1);
                byte[] gen_ret = FileManager.ReadFileInStreamingAssets(gen_param_0);
                LuaAPI.lua_pushstring(L, gen_ret);
                return 1;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }

        /// <summary>
        /// Dispatches among four Lua-visible shapes by exact argument count: 2 (path, data), 3
        /// (path, data, flag), 4 (path, data, number, number) and 5 (path, data, number, number,
        /// flag). The two- and four-argument forms pass false for the missing flag. Every matched
        /// form returns FileManager's boolean result; any other shape raises the invalid-arguments
        /// error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_WriteFile_xlua_st_(System.IntPtr L)
        {
            try
            {
                int gen_param_count = LuaAPI.lua_gettop(L);

                // Path and data must each be a string or nil and the third value a real boolean.
                // Nil in slot 3 does not count as false here, so WriteFile(p, d, nil) fails this
                // test, also fails the two-argument test because the count is 3, and ends in the
                // invalid-arguments error.
                if ((gen_param_count == 3) && (LuaAPI.lua_isnil(L, 1) || LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TSTRING) && (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING) && (LuaTypes.LUA_TBOOLEAN == LuaAPI.lua_type(L, 3)))
                {
                    string gen_param_0 = LuaAPI.lua_tostring(L, 1);
                    // Data is taken as bytes rather than text, so binary content held in a Lua
                    // string can be written; a number in slot 2 fails the type check above instead
                    // of being turned into digits.
                    byte[] gen_param_1 = LuaAPI.lua_tobytes(L, 2);
                    bool gen_param_2 = LuaAPI.lua_toboolean(L, 3);
                    
                    bool gen_ret = FileManager.WriteFile(gen_param_0, gen_param_1, gen_param_2);
                    LuaAPI.lua_pushboolean(L, gen_ret);
                    return 1;
                }
                // Two-argument form: for example WriteFile("save.dat", payload) is forwarded as
                // WriteFile("save.dat", bytes, false).
                if ((gen_param_count == 2) && (LuaAPI.lua_isnil(L, 1) || LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TSTRING) && (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING))
                {
                    string gen_param_0 = LuaAPI.lua_tostring(L, 1);
                    byte[] gen_param_1 = LuaAPI.lua_tobytes(L, 2);
                    
                    bool gen_ret = FileManager.WriteFile(gen_param_0, gen_param_1, false);
                    LuaAPI.lua_pushboolean(L, gen_ret);
                    return 1;
                }
                // Slots 3 and 4 must have the Lua type number exactly, so numeric strings such as
                // "10" are refused even though Lua would coerce them in arithmetic. The order of
                // these branches does not matter, because each requires a different count.
                if ((gen_param_count == 5) && (LuaAPI.lua_isnil(L, 1) || LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TSTRING) && (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING) && (LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 3)) && (LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 4)) && (LuaTypes.LUA_TBOOLEAN == LuaAPI.lua_type(L, 5)))
                {
                    string gen_param_0 = LuaAPI.lua_tostring(L, 1);
                    byte[] gen_param_1 = LuaAPI.lua_tobytes(L, 2);
                    // xlua_tointeger converts the two Lua numbers to C# ints; what they mean is
                    // decided by FileManager's five-parameter overload.
                    int gen_param_2 = LuaAPI.xlua_tointeger(L, 3);
                    int gen_param_3 = LuaAPI.xlua_tointeger(L, 4);
                    bool gen_param_4 = LuaAPI.lua_toboolean(L, 5);
                    
                    bool gen_ret = FileManager.WriteFile(gen_param_0, gen_param_1, gen_param_2, gen_param_3, gen_param_4);
                    LuaAPI.lua_pushboolean(L, gen_ret);
                    return 1;
                }
                // Four-argument form, forwarded to the same overload as the five-argument one with
                // false as the flag, so WriteFile(p, d, 0, 16) runs as WriteFile(p, bytes, 0, 16,
                // false).
                if ((gen_param_count == 4) && (LuaAPI.lua_isnil(L, 1) || LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TSTRING) && (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING) && (LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 3)) && (LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 4)))
                {
                    string gen_param_0 = LuaAPI.lua_tostring(L, 1);
                    byte[] gen_param_1 = LuaAPI.lua_tobytes(L, 2);
                    int gen_param_2 = LuaAPI.xlua_tointeger(L, 3);
                    int gen_param_3 = LuaAPI.xlua_tointeger(L, 4);
                    
                    bool gen_ret = FileManager.WriteFile(gen_param_0, gen_param_1, gen_param_2, gen_param_3, false);
                    LuaAPI.lua_pushboolean(L, gen_ret);
                    return 1;
                }
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
            // Reached for counts of 0, 1 or more than 5, or when a matching count carries a wrong
            // type, such as a table as data or a string as one of the numbers.
            return LuaAPI.luaL_error(L, "invalid arguments to FileManager.WriteFile!");
        }

        /// <summary>
        /// Single-path pattern with no argument check; the boolean outcome is returned, so a failed
        /// delete shows up as false unless FileManager throws.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_DeleteFile_xlua_st_(System.IntPtr L)
        {
            try
            {
                string gen_param_0 = LuaAPI.lua_tostring(L, 1);
                bool gen_ret = FileManager.DeleteFile(gen_param_0);
                LuaAPI.lua_pushboolean(L, gen_ret);
                return 1;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }

        /// <summary>
        /// Exposes two shapes, (source, destination) and (source, destination, flag), both read in
        /// that slot order; the shorter form passes false for the flag.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_CopyFile_xlua_st_(System.IntPtr L)
        {
            try
            {
                int gen_param_count = LuaAPI.lua_gettop(L);

                // The third value must be a boolean; nil or a number there matches neither branch,
                // because the branch below requires exactly two arguments.
                if ((gen_param_count == 3) && (LuaAPI.lua_isnil(L, 1) || LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TSTRING) && (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING) && (LuaTypes.LUA_TBOOLEAN == LuaAPI.lua_type(L, 3)))
                {
                    string gen_param_0 = LuaAPI.lua_tostring(L, 1);
                    string gen_param_1 = LuaAPI.lua_tostring(L, 2);
                    bool gen_param_2 = LuaAPI.lua_toboolean(L, 3);
                    
                    bool gen_ret = FileManager.CopyFile(gen_param_0, gen_param_1, gen_param_2);
                    LuaAPI.lua_pushboolean(L, gen_ret);
                    return 1;
                }
                // For example CopyFile(a, b) is forwarded as CopyFile(a, b, false).
                if ((gen_param_count == 2) && (LuaAPI.lua_isnil(L, 1) || LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TSTRING) && (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING))
                {
                    string gen_param_0 = LuaAPI.lua_tostring(L, 1);
                    string gen_param_1 = LuaAPI.lua_tostring(L, 2);
                    
                    bool gen_ret = FileManager.CopyFile(gen_param_0, gen_param_1, false);
                    LuaAPI.lua_pushboolean(L, gen_ret);
                    return 1;
                }
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
            // Any count other than 2 or 3, or a table or number among the paths, lands here.
            return LuaAPI.luaL_error(L, "invalid arguments to FileManager.CopyFile!");
        }

        /// <summary>
        /// Unlike CopyFile, there is no count or type check: slots 1 to 3 are read directly,
        /// whatever the call supplied.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_CopyDirectory_xlua_st_(System.IntPtr L)
        {
            try
            {
                string gen_param_0 = LuaAPI.lua_tostring(L, 1);
                string gen_param_1 = LuaAPI.lua_tostring(L, 2);
                // lua_toboolean yields false for nil or an absent slot, so CopyDirectory(src, dst)
                // behaves the same as passing false explicitly.
                bool gen_param_2 = LuaAPI.lua_toboolean(L, 3);
                
                FileManager.CopyDirectory(gen_param_0, gen_param_1, gen_param_2);
                // Nothing is pushed, so the Lua call produces no values; success or failure can
                // only be seen through a raised error.
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }

        /// <summary>
        /// Returns FileManager's digest for the file named in slot 1 as a Lua string; the text form
        /// of the digest is decided by FileManager.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetFileMd5_xlua_st_(System.IntPtr L)
        {
            try
            {
                string gen_param_0 = LuaAPI.lua_tostring(L, 1);
                string gen_ret = FileManager.GetFileMd5(gen_param_0);
                LuaAPI.lua_pushstring(L, gen_ret);
                return 1;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }

        /// <summary>
        /// Hashes data handed over as a Lua string rather than reading a file; exactly one argument
        /// is accepted.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetMd5_xlua_st_(System.IntPtr L)
        {
            try
            {
                int gen_param_count = LuaAPI.lua_gettop(L);

                // A number or table in slot 1, or any extra argument, skips this branch and raises
                // the invalid-arguments error, so callers must pass the data as a Lua string or
                // nil.
                if ((gen_param_count == 1) && (LuaAPI.lua_isnil(L, 1) || LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TSTRING))
                {
                    // Reading bytes rather than text means the digest is taken over the Lua
                    // string's content as it stands, which may be binary.
                    byte[] gen_param_0 = LuaAPI.lua_tobytes(L, 1);
                    
                    string gen_ret = FileManager.GetMd5(gen_param_0);
                    LuaAPI.lua_pushstring(L, gen_ret);
                    return 1;
                }
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
            return LuaAPI.luaL_error(L, "invalid arguments to FileManager.GetMd5!");
        }

        /// <summary>
        /// Joins two path parts from slots 1 and 2 in that order, so swapping them changes the
        /// result; further arguments are ignored, and CombinePaths handles more than two parts.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_CombinePath_xlua_st_(System.IntPtr L)
        {
            try
            {
                string gen_param_0 = LuaAPI.lua_tostring(L, 1);
                string gen_param_1 = LuaAPI.lua_tostring(L, 2);
                
                string gen_ret = FileManager.CombinePath(gen_param_0, gen_param_1);
                LuaAPI.lua_pushstring(L, gen_ret);
                return 1;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }

        /// <summary>
        /// Variadic counterpart of CombinePath: any number of string arguments become one params
        /// array.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_CombinePaths_xlua_st_(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // GetParams gathers the arguments from slot 1 up to the top of the stack into one
                // array, so CombinePaths("a", "b", "c") reaches FileManager as a three-element
                // array in the same order.
                string[] gen_param_0 = translator.GetParams<string>(L, 1);
                
                string gen_ret = FileManager.CombinePaths(gen_param_0);
                LuaAPI.lua_pushstring(L, gen_ret);
                return 1;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }

        /// <summary>
        /// Takes no arguments and ignores any that are given; the returned path is built entirely
        /// by FileManager.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetResourcesPathWithHeader_xlua_st_(System.IntPtr L)
        {
            try
            {
                string gen_ret = FileManager.GetResourcesPathWithHeader();
                LuaAPI.lua_pushstring(L, gen_ret);
                return 1;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }

        /// <summary>
        /// The single argument is optional: one string or nil is passed through, no argument passes
        /// an empty string, and any other shape raises the invalid-arguments error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetStreamingAssetsPath_xlua_st_(System.IntPtr L)
        {
            try
            {
                int gen_param_count = LuaAPI.lua_gettop(L);

                if ((gen_param_count == 1) && (LuaAPI.lua_isnil(L, 1) || LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TSTRING))
                {
                    string gen_param_0 = LuaAPI.lua_tostring(L, 1);
                    
                    string gen_ret = FileManager.GetStreamingAssetsPath(gen_param_0);
                    LuaAPI.lua_pushstring(L, gen_ret);
                    return 1;
                }
                // No arguments: FileManager receives string.Empty, so GetStreamingAssetsPath() and
                // GetStreamingAssetsPath("") return the same result.
                if ((gen_param_count == 0))
                {
                    
                    string gen_ret = FileManager.GetStreamingAssetsPath(string.Empty);
                    LuaAPI.lua_pushstring(L, gen_ret);
                    return 1;
                }
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
            return LuaAPI.luaL_error(L, "invalid arguments to FileManager.GetStreamingAssetsPath!");
        }

        /// <summary>
        /// Unlike GetStreamingAssetsPath, there is no count check here, so slot 1 is read and
        /// handed over even when the call had no arguments.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetStreamingAssetsPathWithHeader_xlua_st_(System.IntPtr L)
        {
            try
            {
                string gen_param_0 = LuaAPI.lua_tostring(L, 1);
                string gen_ret = FileManager.GetStreamingAssetsPathWithHeader(gen_param_0);
                LuaAPI.lua_pushstring(L, gen_ret);
                return 1;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }

        /// <summary>
        /// Two separate C# overloads are reachable: no argument calls the parameterless one, and
        /// one string or nil calls the string version. Unlike GetStreamingAssetsPath,
        /// GetCachePath() is therefore not forwarded as GetCachePath("").
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetCachePath_xlua_st_(System.IntPtr L)
        {
            try
            {
                int gen_param_count = LuaAPI.lua_gettop(L);

                if ((gen_param_count == 0))
                {
                    
                    string gen_ret = FileManager.GetCachePath();
                    LuaAPI.lua_pushstring(L, gen_ret);
                    return 1;
                }
                // Only a string or nil is accepted for the single argument; a number or table
                // falls through to the invalid-arguments error.
                if ((gen_param_count == 1) && (LuaAPI.lua_isnil(L, 1) || LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TSTRING))
                {
                    string gen_param_0 = LuaAPI.lua_tostring(L, 1);
                    
                    string gen_ret = FileManager.GetCachePath(gen_param_0);
                    LuaAPI.lua_pushstring(L, gen_ret);
                    return 1;
                }
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
            return LuaAPI.luaL_error(L, "invalid arguments to FileManager.GetCachePath!");
        }

        /// <summary>
        /// Parameterless query; any Lua arguments are ignored and the result comes back as a
        /// string.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetUnityCachePath_xlua_st_(System.IntPtr L)
        {
            try
            {
                string gen_ret = FileManager.GetUnityCachePath();
                LuaAPI.lua_pushstring(L, gen_ret);
                return 1;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }

        /// <summary>
        /// No count or type check: slot 1 is read as a string and passed on as the only parameter.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetCachePathWithHeader_xlua_st_(System.IntPtr L)
        {
            try
            {
                string gen_param_0 = LuaAPI.lua_tostring(L, 1);
                string gen_ret = FileManager.GetCachePathWithHeader(gen_param_0);
                LuaAPI.lua_pushstring(L, gen_ret);
                return 1;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }

        /// <summary>
        /// Parameterless path query whose result is pushed as a Lua string; extra arguments are
        /// ignored.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetIFSExtractPath_xlua_st_(System.IntPtr L)
        {
            try
            {
                string gen_ret = FileManager.GetIFSExtractPath();
                LuaAPI.lua_pushstring(L, gen_ret);
                return 1;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }

        /// <summary>
        /// Takes one platform value and returns a path string for it.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetBundleBackupRootEditor_xlua_st_(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // The translator converts slot 1 into a UnityEngine.RuntimePlatform, so Lua should
                // pass the enum value itself, for example CS.UnityEngine.RuntimePlatform.Android.
                UnityEngine.RuntimePlatform gen_param_0;translator.Get(L, 1, out gen_param_0);
                
                string gen_ret = FileManager.GetBundleBackupRootEditor(gen_param_0);
                LuaAPI.lua_pushstring(L, gen_ret);
                return 1;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }

        /// <summary>
        /// No arguments are read; the string FileManager returns is pushed unchanged.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetInternationBuildRootEditor_xlua_st_(System.IntPtr L)
        {
            try
            {
                string gen_ret = FileManager.GetInternationBuildRootEditor();
                LuaAPI.lua_pushstring(L, gen_ret);
                return 1;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }

        /// <summary>
        /// Same parameterless pattern as the method above, returning one string.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetInternationalBuildRootRelativeToResourcesEditor_xlua_st_(System.IntPtr L)
        {
            try
            {
                string gen_ret = FileManager.GetInternationalBuildRootRelativeToResourcesEditor();
                LuaAPI.lua_pushstring(L, gen_ret);
                return 1;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }

        /// <summary>
        /// Parameterless string query; any arguments Lua supplies stay unread on the stack.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetIFSExtractPathWithHeader_xlua_st_(System.IntPtr L)
        {
            try
            {
                string gen_ret = FileManager.GetIFSExtractPathWithHeader();
                LuaAPI.lua_pushstring(L, gen_ret);
                return 1;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }

        /// <summary>
        /// Single-string pattern: slot 1 is passed unchecked and FileManager's string result is
        /// returned.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetFullName_xlua_st_(System.IntPtr L)
        {
            try
            {
                string gen_param_0 = LuaAPI.lua_tostring(L, 1);
                string gen_ret = FileManager.GetFullName(gen_param_0);
                LuaAPI.lua_pushstring(L, gen_ret);
                return 1;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }

        /// <summary>
        /// Takes a path string from slot 1 and returns FileManager's transformed string; there is
        /// no check on count or type.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_EraseFirstDirectory_xlua_st_(System.IntPtr L)
        {
            try
            {
                string gen_param_0 = LuaAPI.lua_tostring(L, 1);
                string gen_ret = FileManager.EraseFirstDirectory(gen_param_0);
                LuaAPI.lua_pushstring(L, gen_ret);
                return 1;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }

        /// <summary>
        /// Same single-string-in, single-string-out pattern; all path handling happens in
        /// FileManager.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_EraseExtension_xlua_st_(System.IntPtr L)
        {
            try
            {
                string gen_param_0 = LuaAPI.lua_tostring(L, 1);
                string gen_ret = FileManager.EraseExtension(gen_param_0);
                LuaAPI.lua_pushstring(L, gen_ret);
                return 1;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }

        /// <summary>
        /// Passes slot 1 to FileManager and returns its string result as is.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetExtension_xlua_st_(System.IntPtr L)
        {
            try
            {
                string gen_param_0 = LuaAPI.lua_tostring(L, 1);
                string gen_ret = FileManager.GetExtension(gen_param_0);
                LuaAPI.lua_pushstring(L, gen_ret);
                return 1;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }

        /// <summary>
        /// C# out parameters become extra Lua return values: Lua passes only the path and the flag,
        /// and receives the two out strings in declaration order, as in local first, second =
        /// FileManager.SplitFileName(path, true).
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_SplitFileName_xlua_st_(System.IntPtr L)
        {
            try
            {
                string gen_param_0 = LuaAPI.lua_tostring(L, 1);
                string gen_param_1;
                string gen_param_2;
                // The flag is the fourth C# parameter but the second Lua argument, because the out
                // parameters take no stack slot; a missing or nil flag becomes false.
                bool gen_param_3 = LuaAPI.lua_toboolean(L, 2);
                
                FileManager.SplitFileName(gen_param_0, out gen_param_1, out gen_param_2, gen_param_3);
                LuaAPI.lua_pushstring(L, gen_param_1);
                LuaAPI.lua_pushstring(L, gen_param_2);
                // Returning 2 tells Lua that both pushed strings are results, in the order they
                // were pushed.
                return 2;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }

        /// <summary>
        /// One string in from slot 1, one string out; the argument is not checked.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetExtensionWithoutPoint_xlua_st_(System.IntPtr L)
        {
            try
            {
                string gen_param_0 = LuaAPI.lua_tostring(L, 1);
                string gen_ret = FileManager.GetExtensionWithoutPoint(gen_param_0);
                LuaAPI.lua_pushstring(L, gen_ret);
                return 1;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }

        /// <summary>
        /// Single-string pattern again: slot 1 goes to FileManager and the result is pushed as a
        /// string.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetFullDirectory_xlua_st_(System.IntPtr L)
        {
            try
            {
                string gen_param_0 = LuaAPI.lua_tostring(L, 1);
                string gen_ret = FileManager.GetFullDirectory(gen_param_0);
                LuaAPI.lua_pushstring(L, gen_ret);
                return 1;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }

        /// <summary>
        /// Two forms: a single directory path, or a path plus two string arrays. Any other count,
        /// including two, raises the invalid-arguments error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_ClearDirectory_xlua_st_(System.IntPtr L)
        {
            try
            {
                // The translator is fetched before the branches but is used only by the
                // three-argument form's array checks and conversions.
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                int gen_param_count = LuaAPI.lua_gettop(L);

                if ((gen_param_count == 1) && (LuaAPI.lua_isnil(L, 1) || LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TSTRING))
                {
                    string gen_param_0 = LuaAPI.lua_tostring(L, 1);
                    
                    bool gen_ret = FileManager.ClearDirectory(gen_param_0);
                    LuaAPI.lua_pushboolean(L, gen_ret);
                    return 1;
                }
                // Slots 2 and 3 must each be something the translator can assign to string[]; the
                // test runs before any conversion, so a mismatch falls through to the
                // invalid-arguments error.
                if ((gen_param_count == 3) && (LuaAPI.lua_isnil(L, 1) || LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TSTRING) && translator.Assignable<string[]>(L, 2)&& translator.Assignable<string[]>(L, 3))
                {
                    string gen_param_0 = LuaAPI.lua_tostring(L, 1);
                    string[] gen_param_1 = (string[])translator.GetObject(L, 2, typeof(string[]));
                    string[] gen_param_2 = (string[])translator.GetObject(L, 3, typeof(string[]));
                    
                    bool gen_ret = FileManager.ClearDirectory(gen_param_0, gen_param_1, gen_param_2);
                    LuaAPI.lua_pushboolean(L, gen_ret);
                    return 1;
                }
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
            return LuaAPI.luaL_error(L, "invalid arguments to FileManager.ClearDirectory!");
        }

        /// <summary>
        /// Slots 1 and 2 are passed as the first and second parameter in that order, with no type
        /// or count check, so swapping the Lua arguments swaps them in C# too.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetRelativePath_xlua_st_(System.IntPtr L)
        {
            try
            {
                string gen_param_0 = LuaAPI.lua_tostring(L, 1);
                string gen_param_1 = LuaAPI.lua_tostring(L, 2);
                
                string gen_ret = FileManager.GetRelativePath(gen_param_0, gen_param_1);
                LuaAPI.lua_pushstring(L, gen_ret);
                return 1;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }

        /// <summary>
        /// Returns FileManager's yes/no answer for the path in slot 1 as a Lua boolean; no argument
        /// check is made.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_IsFileExistInStreamingAssets_xlua_st_(System.IntPtr L)
        {
            try
            {
                string gen_param_0 = LuaAPI.lua_tostring(L, 1);
                
                bool gen_ret = FileManager.IsFileExistInStreamingAssets(gen_param_0);
                LuaAPI.lua_pushboolean(L, gen_ret);
                return 1;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }

        /// <summary>
        /// The C# method fills a list passed by ref, which Lua has no way to express, so the
        /// wrapper passes the list from slot 2 and then pushes whatever reference the variable
        /// holds after the call. Lua should use the returned list: if FileManager assigns a new
        /// one, the object passed in may not be the one holding the results.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetDirectoryAllFiles_xlua_st_(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                string gen_param_0 = LuaAPI.lua_tostring(L, 1);
                // Slot 2 is converted with no prior type check; if the translator returns a
                // non-null object of another type, the cast throws and the catch turns it into a
                // Lua error.
                Assets.Plugins.Common.CMList<string> gen_param_1 = (Assets.Plugins.Common.CMList<string>)translator.GetObject(L, 2, typeof(Assets.Plugins.Common.CMList<string>));
                
                FileManager.GetDirectoryAllFiles(gen_param_0, ref gen_param_1);
                translator.Push(L, gen_param_1);
                return 1;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }

        /// <summary>
        /// Reading FileManager.IFSExtractFolder in Lua pushes the field's current string, so a
        /// change made from either side is seen on the next read.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_IFSExtractFolder(System.IntPtr L)
        {
            try
            {
                LuaAPI.lua_pushstring(L, FileManager.IFSExtractFolder);
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// The delegate is pushed through the translator on every read, so Lua always receives the
        /// current value of the field.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_OnOperateFileFail(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                translator.Push(L, FileManager.OnOperateFileFail);
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// A Lua assignment places the new value at slot 1; it is read with lua_tostring and stored
        /// with no type check.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_IFSExtractFolder(System.IntPtr L)
        {
            try {
                
                    FileManager.IFSExtractFolder = LuaAPI.lua_tostring(L, 1);

            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// GetDelegate turns the value in slot 1, such as a Lua function, into a
        /// FileManager.DelegateOnOperateFileFail, so C# code that invokes OnOperateFileFail runs
        /// that Lua function. The assignment replaces the field's current value rather than adding
        /// to it.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_OnOperateFileFail(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                    FileManager.OnOperateFileFail = translator.GetDelegate<FileManager.DelegateOnOperateFileFail>(L, 1);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
