// Stand-in for the BrivaNix (GCloud) SDK: the account types its IAccountService names. The game signs in through MSDK,
// so nothing reads them.
namespace BrivaNix
{
    public class AccountInfo
    {
    }

    public class Token
    {
    }

    public delegate void AccountInitializeHandle(Result result);

    public delegate void AccountLoginHandle(Result result, AccountInfo accountInfo);

    public delegate void AccountLogoutHandle(Result result);

    public delegate void AccountResetHandle(Result result);
}
