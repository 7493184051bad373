namespace Assets.Scripts.Framework.EventService
{
    /// <summary>
    /// The argument of an event sent without one (EventService.SendEvent(id)).
    /// </summary>
    public struct EmptyEventArg : EventArg
    {
    }
}
