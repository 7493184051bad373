namespace Brivanix.Map
{
    /// <summary>
    /// A page of views (APage), added to and removed from a scene.
    /// </summary>
    public interface IAPage : IAViewObject
    {
    }
}
