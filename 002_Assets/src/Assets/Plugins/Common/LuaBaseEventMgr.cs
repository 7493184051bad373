using System.Collections.Generic;
using XLua;

/// <summary>
/// The Lua environment behind the AGE events written in Lua, and the shapes of the Lua functions they call
/// (the event's own table first, then the arguments; the name ends with the result).
/// </summary>
public static class LuaBaseEventMgr
{
    public delegate void FuncActionVoid(LuaTable self, AGE.Action action);

    public delegate bool FuncVoidBool(LuaTable self);

    public delegate LuaTable FuncStrEventTable(LuaTable self, string name, AGE.BaseEvent evt);

    public delegate LuaTable FuncVoidTable(LuaTable self);

    public delegate bool FuncStrBool(LuaTable self, string name);

    public delegate Dictionary<string, object> FuncVoidStrObj(LuaTable self);

    public delegate List<object> FuncVoidList(LuaTable self);

    public delegate Dictionary<object, object> FuncVoidDic(LuaTable self);

    public delegate void FuncActionTrackVoid(LuaTable self, AGE.Action action, AGE.Track track);

    public delegate void FuncTickProcessBlend(LuaTable self, AGE.Action action, AGE.Track track, AGE.TickEvent prevEvent, float blendWeight);

    public delegate void FuncActionTrackFloatVoid(LuaTable self, AGE.Action action, AGE.Track track, float time);

    public static LuaEnv LuaEnv { get; private set; }

    public static void Initialize(LuaEnv lua)
    {
        LuaEnv = lua;
    }
}
