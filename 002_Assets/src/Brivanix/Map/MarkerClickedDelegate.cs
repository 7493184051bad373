namespace Brivanix.Map
{
   /// <summary>
   /// Receives the index the native side reports for the marker's click (UKMapViewCallbackData_Clicked.idx).
   /// </summary>
   public delegate void MarkerClickedDelegate(int idx);
}
