namespace Assets.Scripts.Framework
{
    /// <summary>
    /// The connection a Lua message is sent on (LuaInteraction.SendMessage). The stateless ones share their values with
    /// StatelessConnType (4 to 6); the three connectors of the game servers take 1 to 3, which StatelessConnType leaves unused.
    /// </summary>
    public enum NetConnectorType
    {
        NCT_LOBBY = 1,
        NCT_ZONE = 2,
        NCT_LOBBY_WORLD = 3,
        NCT_STATE = StatelessConnType.SCT_STATE,
        NCT_WX = StatelessConnType.SCT_WX,
        NCT_QQ = StatelessConnType.SCT_QQ,
    }
}
