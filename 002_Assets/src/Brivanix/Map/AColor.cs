/*
 * Holds the four integer channels r, g, b and a of one color, each settable after construction.
 */
namespace Brivanix.Map
{
	public class AColor
	{
		public AColor(int r, int g, int b, int a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public int r { get; set; }

		public int g { get; set; }

		public int b { get; set; }

		public int a { get; set; }
	}
}
