namespace Brivanix.Map
{
   /// <summary>
   /// Receives the index of the clicked row in the table's cell data.
   /// </summary>
   public delegate void TableViewClickedDelegate(int idx);
}
