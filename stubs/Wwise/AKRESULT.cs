// Stand-in for the Wwise sound engine: the result of an engine call.
public enum AKRESULT
{
    AK_NotImplemented = 0,
    AK_Success = 1,
    AK_Fail = 2,
    AK_PartialSuccess = 3,
    AK_NotCompatible = 4,
    AK_AlreadyConnected = 5,
    AK_InvalidFile = 7,
    AK_IDNotFound = 15,
    AK_InvalidParameter = 31,
    AK_BankAlreadyLoaded = 47,
}
