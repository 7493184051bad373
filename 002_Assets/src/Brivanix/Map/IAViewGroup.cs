namespace Brivanix.Map
{
    /// <summary>
    /// A group of views (AViewGroup), added to a page or another group.
    /// </summary>
    public interface IAViewGroup : IAViewObject
    {
    }
}
