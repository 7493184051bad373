/*
 * Stores an x and y pair of UKInt values as a Jce struct for Lua, with the same layout as UKPoint:
 * x under tag 0 and y under tag 1.
 */
namespace UnityKit
{
	using System.Text;
	using Wup.Jce;
	using XLua;

	[LuaCallCSharp]
	public sealed class UKOffset : JceStruct
	{
		UKInt _x;

		public UKInt x
		{
			get
			{
				return _x;
			}
			set
			{
				_x = value;
			}
		}

		UKInt _y;

		public UKInt y
		{
			get
			{
				return _y;
			}
			set
			{
				_y = value;
			}
		}

		#region implement abstract functions

		public override void WriteTo(JceOutputStream _os)
		{
			_os.Write((JceStruct)x, 0);
			_os.Write((JceStruct)y, 1);
		}

		public override void ReadFrom(JceInputStream _is)
		{
			// Both tags are read as required, with the existing values passed in as the starting
			// objects for Read.
			x = (UKInt)_is.Read<UKInt>(x, 0, true);
			y = (UKInt)_is.Read<UKInt>(y, 1, true);
		}

		public override void Display(StringBuilder _os, int _level)
		{
			JceDisplayer _ds = new JceDisplayer(_os, _level);
			_ds.Display<UKInt>(x, "x");
			_ds.Display<UKInt>(y, "y");
		}

		#endregion
	}
}
