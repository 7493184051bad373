namespace Assets.Plugins.Common
{
    public static class ByteArrayExtension
    {
        /// <summary>The bytes as UTF-8 text, as StringOperator.ToUtf8String reads them.</summary>
        public static string ToUtf8String(this byte[] bytes)
        {
            return StringOperator.ToUtf8String(bytes);
        }
    }
}
