/*
 * Helpers that convert login objects between MSDK types and the platform layer. The two cast
 * helpers return null when the service is of another implementation. A wakeup result is marked
 * valid only when it is an MSDKLoginRet, and its state comes from RetCode.
 */
using System;
using Assets.Plugins.Common;
using BrivaNix;
using BrivaNix.MSDK;

namespace Assets.Plugins.PlatformService.LoginSubService
{
	public static class LoginFunction
	{
		public static BrivaNixITopLoginSubService ToMsdkLoginSubService(ILoginSubService s)
		{
			return s as BrivaNixITopLoginSubService;
		}

		//WakeupInfo类型转换
		public static PlatformWakeupInfo ToPlatformWakeupInfo(BrivaNix.MSDK.MSDKBaseRet baseRet)
		{
            PlatformWakeupInfo wakeupInfo = new PlatformWakeupInfo();
			if (baseRet != null)
			{
				// A base result that is not a login result gives an info with Vaild left unset.
				MSDKLoginRet result = baseRet as MSDKLoginRet;
				if (result == null)
				{
					return wakeupInfo;
				}

                wakeupInfo.Vaild = true;
                wakeupInfo.state = ToPlatformWakeState(baseRet.RetCode);
			}
			return wakeupInfo;
		}

        public static PlatformWakeState ToPlatformWakeState(int src)
        {
            switch (src)
            {
                // Only 0, 1012 and 1013 have named states. Any other code is logged and cast
                // directly, so for example 5 becomes (PlatformWakeState)5.
                case 0:
                    return PlatformWakeState.Success;
                case 1012:
                    return PlatformWakeState.NeedLogin;
                case 1013:
                    return PlatformWakeState.NeedSelectAccount;
                default:
                    Log.LogE("ToPlatformWakeState Unknown Type {0}", src);
                    return (PlatformWakeState)src;
            }
        }


        public static QuarenoLoginSubService ToQuarenoLoginSubService(ILoginSubService s)
        {
            return s as QuarenoLoginSubService;
        }
	}
}
