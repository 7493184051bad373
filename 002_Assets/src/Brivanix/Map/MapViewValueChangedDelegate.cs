namespace Brivanix.Map
{
   /// <summary>
   /// Receives the map's new centre and zoom level.
   /// </summary>
   public delegate void MapViewValueChangedDelegate(ACoordinate centerCoordinate, int zoomLevel);
}
