/*
 * One login token: Expire holds Unix seconds, or -1 for none.
 */
using System;

namespace Assets.Plugins.PlatformService.LoginSubService
{
    public class Token
    {
        public TokenType Type;
        public string Value;
        public long Expire;
    }
}
