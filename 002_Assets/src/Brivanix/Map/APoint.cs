/*
 * Holds an integer x, y point, which AViewUtils maps field for field to and from UKPoint.
 */
namespace Brivanix.Map
{
	public class APoint
	{
		public APoint (int x, int y)
		{
			this.x = x;
			this.y = y;
		}

		public int x { get; set; }

		public int y { get; set; }
	}
}
