namespace Brivanix.Map
{
    /// <summary>
    /// A map view (AMapView), added to a page or a group.
    /// </summary>
    public interface IAMapView : IAViewObject
    {
    }
}
