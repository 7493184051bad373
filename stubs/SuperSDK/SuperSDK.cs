// Stand-in for the SuperSDK (Quareno) SDK: Invoke(module, method, params) and its answers, which SuperSDK_BindCallBack
// hands on. A plain stand-in: "platform"/"login" signs in the account of this machine (a guest: its ticket is Base64 of
// {"osdk_user_id": ...}, and there is no third-party login); "logout" signs out; "hasLogout" tells whether no one is
// signed in; "exit" confirms the quit; the Facebook share, invite, message and friend-list calls answer that Facebook
// is not available here (code 0). Other methods, such as "advert"/"track", need no answer.
using System;
using System.Collections.Generic;
using System.Text;
using LitJson;

namespace SuperSDKV4
{
    public class SuperSDK
    {
        private static readonly SuperSDK s_Instance = new SuperSDK();
        private readonly Queue<Action> m_Answers = new Queue<Action>();
        private readonly string m_UserId = Guid.NewGuid().ToString("N");
        private bool m_SignedIn;

        public static SuperSDK getInstance()
        {
            return s_Instance;
        }

        public void Invoke(string moduleName, string methodName)
        {
            Invoke(moduleName, methodName, null);
        }

        public void Invoke(string moduleName, string methodName, Dictionary<string, object> param)
        {
            if (moduleName != "platform")
            {
                return;
            }
            switch (methodName)
            {
                case "login":
                    m_SignedIn = true;
                    JsonData ticket = new JsonData();
                    ticket["osdk_user_id"] = m_UserId;
                    JsonData data = new JsonData();
                    data["osdk_ticket"] = Convert.ToBase64String(Encoding.UTF8.GetBytes(ticket.ToJson()));
                    data["thridPlatformLogin"] = null;
                    JsonData result = new JsonData();
                    result["data"] = data;
                    Answer(() => Call(SuperSDK_CallBack.OnLoginCall, 1, result));
                    break;
                case "logout":
                    m_SignedIn = false;
                    Answer(() => Call(SuperSDK_CallBack.OnLoginOutCall, 1, JsonMapper.ToObject("{}")));
                    break;
                case "exit":
                    Answer(() => Call(SuperSDK_CallBack.OnQuitAppCall, 1, JsonMapper.ToObject("{}")));
                    break;
                case "gamaShare":
                    Answer(() => Call(SuperSDK_CallBack.OnShareToFBCall, 0, "facebook is not available"));
                    break;
                case "inviteFriends":
                    Answer(() => Call(SuperSDK_CallBack.OnInvitationFBFriendCall, 0, "facebook is not available"));
                    break;
                case "sendMessageToFriends":
                    Answer(() => Call(SuperSDK_CallBack.OnSendMessageFBFriendCall, 0, "facebook is not available"));
                    break;
                case "fetchFriendLists":
                    Answer(() => Call(SuperSDK_CallBack.OnFetchFbFriendCall, 0, "facebook is not available"));
                    break;
            }
        }

        public bool InvokeBool(string moduleName, string methodName)
        {
            if (moduleName == "platform" && methodName == "hasLogout")
            {
                return !m_SignedIn;
            }
            return false;
        }

        /// <summary>The oldest queued answer, or null; SuperSDK_BindCallBack runs them.</summary>
        internal Action TakeAnswer()
        {
            return m_Answers.Count > 0 ? m_Answers.Dequeue() : null;
        }

        private void Answer(Action answer)
        {
            m_Answers.Enqueue(answer);
        }

        private static void Call(SuperSDK_CallBack.QuarenoSDKCallback slot, int resultCode, JsonData resultData)
        {
            if (slot != null) slot(resultCode, resultData);
        }

        private static void Call(SuperSDK_CallBack.QuarenoSDKStringCallback slot, int resultCode, string resultData)
        {
            if (slot != null) slot(resultCode, resultData);
        }
    }
}
