/*
 * Holds the two points, p1 and p2, that make up an image's nine-patch configuration.
 */
namespace Brivanix.Map
{
	public class ANinePatchConfig
	{
		public ANinePatchConfig (APoint p1, APoint p2)
		{
			this.p1 = p1;
			this.p2 = p2;
		}

		public APoint p1 { get; set; }

		public APoint p2 { get; set; }
	}
}
