/*
 * Starts the SuperSDK layer and routes its init and quit callbacks. Initialize adds a GameObject
 * carrying SuperSDK_BindCallBack and points the static SuperSDK_CallBack.OnInitCall and
 * OnQuitAppCall at this instance. SDKInitHandle sets the static Inited and SDKInitSuc flags on
 * result code 1 and reports two ad events. QuitApp stores the caller's callbacks and asks the SDK
 * to exit. SDKQuitAppHandle then picks one of those callbacks according to the result code.
 */
using Assets.Plugins.Common;
using LitJson;
using System.Collections.Generic;
using UnityEngine;

namespace Assets.Plugins.PlatformService.CoreInitSubService
{
    public class QuarenoInitSubService : ICoreInitSubService
    {
        public delegate void QuitCall();

        public delegate void QuitFailedCall(int resultCode);

        /// <summary>
        /// Set only by SDKInitHandle on success. Until then, every Initialize call runs its body
        /// again.
        /// </summary>
        public static bool Inited = false;

        /// <summary>
        /// Defaults to false, is set to true only by result code 1, and is set back to false by any
        /// other init result.
        /// </summary>
        public static bool SDKInitSuc;

        public QuarenoInitSubService.QuitCall QuitAppCall;

        public QuarenoInitSubService.QuitFailedCall QuitFailCall;

        /// <summary>
        /// The SuperSDK callbacks are static and point at this instance, so a later instance that
        /// calls Initialize before the SDK's init has succeeded takes them over.
        /// </summary>
        public void Initialize()
        {
            if (!QuarenoInitSubService.Inited)
            {
                // Each Initialize call made while Inited is still false adds another GameObject of
                // this kind.
                GameObject gameObject = new GameObject();
                gameObject.name = "QuarenoSDKGO45632";
                gameObject.AddComponent<SuperSDK_BindCallBack>();
                SuperSDK_CallBack.OnInitCall = new SuperSDK_CallBack.QuarenoSDKCallback(this.SDKInitHandle);
                SuperSDK_CallBack.OnQuitAppCall = new SuperSDK_CallBack.QuarenoSDKCallback(this.SDKQuitAppHandle);
            }
        }

        public void Uninitialize()
        {
        }

        /// <summary>
        /// The exit result arrives at SDKQuitAppHandle on whichever instance last registered
        /// OnQuitAppCall. call and failCall are only used when QuitApp runs on that same instance.
        /// </summary>
        public void QuitApp(QuarenoInitSubService.QuitCall call, QuarenoInitSubService.QuitFailedCall failCall)
        {
            this.QuitAppCall = call;
            this.QuitFailCall = failCall;
            SuperSDKV4.SuperSDK.getInstance().Invoke("platform", "exit", null);
        }

        public void SDKInitHandle(int resultCode, JsonData resultData)
        {
            Log.LogD("SDKInitHandle {0} {1}", resultCode, resultData.ToString());
            // Only code 1 counts as success. Any other code leaves Inited false, so a later
            // Initialize call registers the callbacks again.
            if (resultCode == 1)
            {
                QuarenoInitSubService.SDKInitSuc = true;
                QuarenoInitSubService.Inited = true;
                Dictionary<string, object> dict = new Dictionary<string, object>();
                dict.Add("event_id", "ad_open");
                SuperSDKV4.SuperSDK.getInstance().Invoke("advert", "track", dict);
                Log.LogD("SuperSDKAdVert report \"ad_open\"");
                Dictionary<string, object> dict2 = new Dictionary<string, object>();
                dict2.Add("event_id", "ad_fb_open");
                SuperSDKV4.SuperSDK.getInstance().Invoke("advert", "track", dict2);
                Log.LogD("SuperSDKAdVert report \"ad_fb_open\"");
            }
            else
            {
                Log.LogE("SDKInitSuc false");
                QuarenoInitSubService.SDKInitSuc = false;
            }
        }

        public void SDKQuitAppHandle(int resultCode, JsonData resultData)
        {
            Log.LogD("SDKQuitAppHandle {0} {1}", resultCode, resultData.ToString());
            // Codes 1 and 105 both lead to QuitAppCall. Any other code is passed to QuitFailCall
            // and logged. A quit result with no QuitAppCall set is only logged.
            if (resultCode == 1 || resultCode == 105)
            {
                if (this.QuitAppCall != null)
                {
                    this.QuitAppCall();
                }
                else
                {
                    Log.LogE("SDKQuitAppHandle No QuitAppCall");
                }
            }
            else
            {
                if (this.QuitFailCall != null)
                {
                    this.QuitFailCall(resultCode);
                }
                Log.LogE("SDKQuitAppHandle false");
            }
        }
    }
}
