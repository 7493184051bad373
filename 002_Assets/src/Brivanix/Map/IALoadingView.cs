namespace Brivanix.Map
{
    /// <summary>
    /// A loading view (ALoadingView), added to a page or a group.
    /// </summary>
    public interface IALoadingView : IAViewObject
    {
    }
}
