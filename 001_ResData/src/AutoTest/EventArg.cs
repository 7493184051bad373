namespace AutoTest
{
    /// <summary>
    /// Argument handed to MyAction listeners; the events dispatched so far carry none (null).
    /// </summary>
    public class EventArg
    {
    }
}
