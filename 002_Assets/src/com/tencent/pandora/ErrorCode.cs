/*
 * Groups failure codes as public static int fields that any code can read or assign without an
 * instance. None is const or readonly, so an assignment made at run time changes the value for
 * every later reader.
 */
namespace com.tencent.pandora
{
    /// <summary>
    /// The codes the pandora module reports its failures with. ErrorCodeConfig.Initialize assigns them from the
    /// game's block; until it runs they are 0.
    /// </summary>
    public class ErrorCode
    {
        /// <summary>
        /// Two codes that still hold the same value, such as both left at 0, cannot be told apart
        /// by code that reads them.
        /// </summary>
        public static int ASSET_PARSE_FAILED;
        public static int MD5_VALIDATE_FAILED;
        public static int FILE_WRITE_FAILED;
        public static int ASSET_LOAD_FAILED;
        public static int META_READ_FAILED;
        public static int META_WRITE_FAILED;
        public static int CGI_TIMEOUT;
        public static int GAME_2_PANDORA_EXCEPTION;
        public static int EXECUTE_LUA_CALLBACK_EXCEPTION;
        public static int LUA_SCRIPT_EXCEPTION;
        public static int LUA_DO_FILE_EXCEPTION;
        public static int EXECUTE_ENTRY_LUA;
        public static int PANDORA_2_GAME_EXCEPTION;
        public static int SAME_PANEL_EXISTS;
        public static int PANEL_PARENT_INEXISTS;
        public static int COOKIE_WRITE_FAILED;
        public static int COOKIE_READ_FAILED;
        public static int DELETE_FILE_FAILED;
        public static int START_RELOAD;
        /// <summary>
        /// The _DETAIL fields are stored apart from the codes they extend, so each can hold a value
        /// of its own.
        /// </summary>
        public static int LUA_SCRIPT_EXCEPTION_DETAIL;
        public static int CGI_TIMEOUT_DETAIL;
        public static int PANDORA_2_GAME_EXCEPTION_DETAIL;
    }
}
