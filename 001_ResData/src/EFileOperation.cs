/// <summary>
/// File and directory operation kinds, numbered 0 to 4 in declared order.
/// </summary>
public enum EFileOperation
{
    ReadFile,
    WriteFile,
    DeleteFile,
    CreateDirectory,
    DeleteDirectory
}
