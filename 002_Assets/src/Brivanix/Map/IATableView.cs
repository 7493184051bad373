namespace Brivanix.Map
{
    /// <summary>
    /// A table view (ATableView), added to a page or a group, or shown in a marker's info window.
    /// </summary>
    public interface IATableView : IAViewObject
    {
    }
}
