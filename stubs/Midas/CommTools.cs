// Stand-in for the Midas pay SDK: its helpers for request fields.
using System.Collections.Generic;
using System.Text;

namespace Midas.Comm
{
    public static class CommTools
    {
        /// <summary>The pairs as "key=value" joined with '&amp;', in the dictionary's order; empty for null.</summary>
        public static string Map2String(Dictionary<string, string> map)
        {
            StringBuilder builder = new StringBuilder();
            if (map == null) return string.Empty;
            foreach (KeyValuePair<string, string> pair in map)
            {
                if (builder.Length > 0) builder.Append('&');
                builder.Append(pair.Key).Append('=').Append(pair.Value);
            }
            return builder.ToString();
        }
    }
}
