using System.Collections.Generic;

namespace Assets.Plugins.Common
{
    /// <summary>
    /// The game's texts by key, from the language table. A key with no text gives the key itself.
    /// </summary>
    public static class Localize
    {
        /// <summary>The language table (ResData.ResLocalize rows); the resource service gives the current language's copy.</summary>
        public const string TablePath = "Databin/Global/Localize/ResLocalize.bytes";

        private static readonly Dictionary<string, string> _texts = new Dictionary<string, string>();

        public static Dictionary<string, string> StringDictionary
        {
            get { return _texts; }
        }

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

        /// <summary>Reads the texts again from the language table; without a table none are held.</summary>
        public static void Reload()
        {
            _texts.Clear();
            DatabinTable<ResData.ResLocalize, string> table = new DatabinTable<ResData.ResLocalize, string>(TablePath, "szKey");
            table.Accept(row => _texts[row.szKey] = row.szValue);
        }
    }
}
