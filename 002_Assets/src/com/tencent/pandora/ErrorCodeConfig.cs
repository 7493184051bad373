/*
 * Gives each error code held as a static member of ErrorCode a fixed number, all in one place.
 */
using System;
using XLua;
using Object = UnityEngine.Object;

namespace com.tencent.pandora
{
    public class ErrorCodeConfig
    {
        /// <summary>
        /// Any read of these members made before this call does not see the numbers set here.
        /// Calling it again just reassigns the same values.
        /// </summary>
        public static void Initialize()
        {
            // Values run from 951301 to 951325 and none repeats. 951304, 951308 and 951310 are
            // unused, so a new code needs a number not already listed.
            ErrorCode.ASSET_PARSE_FAILED                    = 951301;
            ErrorCode.MD5_VALIDATE_FAILED                   = 951302;
            ErrorCode.FILE_WRITE_FAILED                     = 951303;
            ErrorCode.ASSET_LOAD_FAILED                     = 951305;
            ErrorCode.META_READ_FAILED                      = 951306;
            ErrorCode.META_WRITE_FAILED                     = 951307;
            ErrorCode.CGI_TIMEOUT                           = 951309;
            ErrorCode.GAME_2_PANDORA_EXCEPTION              = 951311;
            ErrorCode.EXECUTE_LUA_CALLBACK_EXCEPTION        = 951312;
            ErrorCode.LUA_SCRIPT_EXCEPTION                  = 951313;
            ErrorCode.LUA_DO_FILE_EXCEPTION                 = 951314;
            ErrorCode.EXECUTE_ENTRY_LUA                     = 951315;
            ErrorCode.PANDORA_2_GAME_EXCEPTION              = 951316;
            ErrorCode.SAME_PANEL_EXISTS                     = 951317;
            ErrorCode.PANEL_PARENT_INEXISTS                 = 951318;
            ErrorCode.COOKIE_WRITE_FAILED                   = 951319;
            ErrorCode.COOKIE_READ_FAILED                    = 951320;
            ErrorCode.DELETE_FILE_FAILED                    = 951321;
            ErrorCode.START_RELOAD                          = 951322;
            // The DETAIL codes have their own numbers, separate from their base codes.
            ErrorCode.LUA_SCRIPT_EXCEPTION_DETAIL           = 951323;
            ErrorCode.CGI_TIMEOUT_DETAIL                    = 951324;
            ErrorCode.PANDORA_2_GAME_EXCEPTION_DETAIL       = 951325;
        }
    }
}
