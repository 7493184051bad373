namespace Brivanix.Map
{
    /// <summary>
    /// A marker on a map view (AMarker); the map removes and moves it by its ObjectId.
    /// </summary>
    public interface IAMarker : IAViewObject
    {
    }
}
