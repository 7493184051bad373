// Stand-in for the SuperSDK (Quareno) SDK: the slots the game sets to hear the SDK's answers. Each slot holds one
// handler; resultCode 1 is success.
using LitJson;

public static class SuperSDK_CallBack
{
    public delegate void QuarenoSDKCallback(int resultCode, JsonData resultData);

    public delegate void QuarenoSDKStringCallback(int resultCode, string resultData);

    /// <summary>An answer handed on as the JSON text it came in.</summary>
    public delegate void QuarenoSDKCallbackRaw(int resultCode, string resultData);

    public static QuarenoSDKCallback OnInitCall;
    public static QuarenoSDKCallback OnQuitAppCall;
    public static QuarenoSDKCallback OnLoginCall;
    public static QuarenoSDKCallback OnLoginOutCall;

    public static QuarenoSDKStringCallback OnShareToFBCall;
    public static QuarenoSDKStringCallback OnInvitationFBFriendCall;
    public static QuarenoSDKStringCallback OnSendMessageFBFriendCall;
    public static QuarenoSDKStringCallback OnFetchFbFriendCall;
}
