/*
 * Describes a font by a UKInt size and a UKString name, serialized as a Jce struct with size at
 * tag 0 and name at tag 1, and callable from Lua.
 */
namespace UnityKit
{
	using System.Text;
	using Wup.Jce;
	using XLua;

	[LuaCallCSharp]
	public sealed class UKFont : JceStruct
	{
		UKInt _fontSize;

		public UKInt fontSize
		{
			get
			{
				return _fontSize;
			}
			set
			{
				_fontSize = value;
			}
		}

		UKString _fontName;

		public UKString fontName
		{
			get
			{
				return _fontName;
			}
			set
			{
				_fontName = value;
			}
		}

		#region implement abstract functions

		public override void WriteTo(JceOutputStream _os)
		{
			_os.Write((JceStruct)fontSize, 0);
			_os.Write((JceStruct)fontName, 1);
		}

		public override void ReadFrom(JceInputStream _is)
		{
			// Unlike the color and point structs, both tags are read with the flag false, so
			// either may be absent and the field then keeps its current value.
			fontSize = (UKInt)_is.Read<UKInt>(fontSize, 0, false);
			fontName = (UKString)_is.Read<UKString>(fontName, 1, false);
		}

		public override void Display(StringBuilder _os, int _level)
		{
			JceDisplayer _ds = new JceDisplayer(_os, _level);
			_ds.Display<UKInt>(fontSize, "fontSize");
			_ds.Display<UKString>(fontName, "fontName");
		}

		#endregion
	}
}
