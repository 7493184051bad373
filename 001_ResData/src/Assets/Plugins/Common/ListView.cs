using System.Collections.Generic;

namespace Assets.Plugins.Common
{
    /// <summary>A List the game names by its own type.</summary>
    public class ListView<T> : List<T>
    {
        public ListView()
        {
        }

        public ListView(int capacity) : base(capacity)
        {
        }

        public ListView(IEnumerable<T> collection) : base(collection)
        {
        }
    }
}
