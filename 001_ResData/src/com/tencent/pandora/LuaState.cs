/*
 * Declares delegate signatures that take a raw Lua state pointer, plus option flags, thread status
 * codes and asset kinds.
 */
using System; 

using UnityEngine;

namespace com.tencent.pandora 
{
    public delegate int LuaCSFunction(IntPtr luaState);
    public delegate string LuaChunkReader(IntPtr luaState, ref ReaderInfo data, ref uint size);
    public delegate int LuaFunctionCallback(IntPtr luaState); 
         
    /// <summary>
    /// The nonzero values are separate bits, so they can be ORed together; LSF_BASIC adds none.
    /// </summary>
    public enum LuaSvrFlag
    { 
        LSF_BASIC   = 0x0000, 
        LSF_DEBUG   = 0x0001, 
        LSF_EXTLIB  = 0x0002,
        LSF_3RDDLL  = 0x0004,
    }; 
    
    public enum LuaThreadStatus
    {
        LUA_YIELD   =  1,
        LUA_ERRRUN  =  2,
        LUA_ERRSYNTAX =  3,
        LUA_ERRMEM    =  4,
        LUA_ERRERR    =  5,
    }

    public enum AssetType
    {
        Lua,
        Prefab,
        Image,
        Assetbundle,
        Text,
    }
} 
