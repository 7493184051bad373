/// <summary>
/// Two kinds of change: a connection or a node modification.
/// </summary>
public enum ConnectionType
{
    Connection,
    ModifyNode
}
