using System.Collections.Generic;

namespace Assets.Plugins.Common
{
    /// <summary>A Dictionary the game names by its own type.</summary>
    public class DictionaryView<TKey, TValue> : Dictionary<TKey, TValue>
    {
        public DictionaryView()
        {
        }

        public DictionaryView(int capacity) : base(capacity)
        {
        }

        public DictionaryView(IEqualityComparer<TKey> comparer) : base(comparer)
        {
        }
    }
}
