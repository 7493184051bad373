using System.Collections.Generic;

namespace Assets.Plugins.Common
{
    /// <summary>A Dictionary keyed by engine objects, which the game names by its own type; a destroyed object stays
    /// its own key until it is removed.</summary>
    public class DictionaryObjectView<TKey, TValue> : Dictionary<TKey, TValue> where TKey : UnityEngine.Object
    {
    }
}
