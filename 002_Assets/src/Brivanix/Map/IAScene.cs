namespace Brivanix.Map
{
    /// <summary>
    /// The scene that holds the pages (AScene); AViewManager keeps the current one.
    /// </summary>
    public interface IAScene : IAViewObject
    {
    }
}
