// Stand-in for the Wwise sound engine: the result of an engine call.
public enum AKRESULT
{
    AK_Success = 1,
    AK_Fail = 2,
    AK_IDNotFound = 15,
    AK_InvalidParameter = 31,
}
