/// <summary>
/// Debug checks: Assert logs the message as an error when the condition fails and goes on.
/// </summary>
public static class DebugHelper
{
    public static void Assert(bool condition, string message)
    {
        if (!condition)
        {
            UnityEngine.Debug.LogError(message);
        }
    }
}
