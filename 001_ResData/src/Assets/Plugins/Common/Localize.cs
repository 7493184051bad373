using System.Collections.Generic;

namespace Assets.Plugins.Common
{
    /// <summary>
    /// The game's texts by key, from the language table. A key with no text gives the key itself.
    /// </summary>
    public static class Localize
    {
        private static readonly Dictionary<string, string> _texts = new Dictionary<string, string>();

        public static string GetString(string key, params object[] args)
        {
            if (string.IsNullOrEmpty(key))
            {
                return string.Empty;
            }
            string text;
            if (!_texts.TryGetValue(key, out text))
            {
                text = key;
            }
            return (args == null || args.Length == 0) ? text : string.Format(text, args);
        }

        /// <summary>Drops the texts held, to be read again from the language table.</summary>
        public static void Reload()
        {
            _texts.Clear();
        }
    }
}
