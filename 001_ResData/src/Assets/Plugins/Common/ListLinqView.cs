namespace Assets.Plugins.Common
{
    /// <summary>A List the game names by its own type, where it is queried with Linq.</summary>
    public class ListLinqView<T> : ListView<T>
    {
        public ListLinqView()
        {
        }

        public ListLinqView(int capacity) : base(capacity)
        {
        }
    }
}
