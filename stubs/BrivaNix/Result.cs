// Stand-in for the BrivaNix (GCloud) SDK: the outcome of a request (0 is success), with the reason of a failure.
namespace BrivaNix
{
    public class Result : ApolloBufferBase
    {
        public int ErrorCode;
        public string Reason = string.Empty;

        public Result(int errorCode, string reason)
        {
            ErrorCode = errorCode;
            Reason = reason;
        }

        public bool IsSuccess()
        {
            return ErrorCode == 0;
        }

        public override string ToString()
        {
            return string.Format("Result({0}, {1})", ErrorCode, Reason);
        }
    }
}
