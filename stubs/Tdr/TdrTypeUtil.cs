// Stand-in of the TDR runtime (tsf4g_tdr_csharp): helpers over NUL-terminated byte strings.
namespace tsf4g_tdr_csharp
{
    public class TdrTypeUtil
    {
        /// <summary>Length of the C string in the array: the index of its first NUL, or the array's length.</summary>
        public static int cstrlen(byte[] str)
        {
            if (str == null)
            {
                return 0;
            }
            int i = 0;
            while (i < str.Length && str[i] != 0)
            {
                i++;
            }
            return i;
        }
    }
}
