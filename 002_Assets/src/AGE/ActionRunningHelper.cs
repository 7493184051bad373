namespace AGE
{
    /// <summary>
    /// The action manager the running events use for resources; set by whoever manages the actions.
    /// </summary>
    public static class ActionRunningHelper
    {
        public static IActionManager ActionManager { get; set; }
    }
}
