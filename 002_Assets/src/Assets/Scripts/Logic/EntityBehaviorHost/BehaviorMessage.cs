namespace Assets.Scripts.Logic.EntityBehaviorHost
{
    /// <summary>
    /// A message a behaviour host hands to scripts as user data (the Behavior*Message structs);
    /// LuaMessageTransfer queues them and LuaFramework passes the batch on.
    /// </summary>
    public interface BehaviorMessage
    {
    }
}
