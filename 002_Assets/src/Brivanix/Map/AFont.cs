/*
 * Holds a font size and a font name; AViewUtils wraps each one separately into a UKFont.
 */
namespace Brivanix.Map
{
	public class AFont
	{
		public AFont (int fontSize, string fontName)
		{
			FontSize = fontSize;
			FontName = fontName;
		}

		public int FontSize { get; set; }

		public string FontName { get; set; }
	}
}
