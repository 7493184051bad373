using System.Text;

namespace Assets.Plugins.Common
{
    /// <summary>
    /// MD5 digest of a string's UTF-8 bytes.
    /// </summary>
    public class MD5
    {
        public byte[] Hash(string data)
        {
            return System.Security.Cryptography.MD5.HashData(Encoding.UTF8.GetBytes(data ?? string.Empty));
        }
    }
}
