/// <summary>
/// Log severity, category and type enums; LogSeverity numbers Log through LogException 0 to 6.
/// </summary>
public enum LogSeverity
{
    Log,
    LogDebug,
    LogInfo,
    LogWarning,
    LogAssert,
    LogError,
    LogException
}

public enum SLogCategory
{
    Normal,
    Skill,
    Motion,
    Max
}

public enum SLogTypeDef
{
    LogType_None,
    LogType_System,
    LogType_Custom
}
