using System.Text;

namespace Assets.Plugins.Common
{
    /// <summary>
    /// MD5 digest of a string: the 16 bytes of the hash of its UTF-8 bytes.
    /// </summary>
    public class MD5
    {
        public byte[] Hash(string data)
        {
            using (System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create())
            {
                return md5.ComputeHash(Encoding.UTF8.GetBytes(data ?? string.Empty));
            }
        }
    }
}
