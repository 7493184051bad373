namespace Assets.Scripts.Framework.EventService
{
    /// <summary>
    /// Argument of an event sent through EventService. The argument types are the structs nested
    /// in EventDeclare; the interface itself holds nothing.
    /// </summary>
    public interface EventArg
    {
    }
}
