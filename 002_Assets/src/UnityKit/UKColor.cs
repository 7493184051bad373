/*
 * Holds four UKInt channels r, g, b and a as a Jce struct that Lua scripts can reach through XLua.
 * WriteTo and ReadFrom walk the channels in the same tag order 0 to 3, so a color written by one
 * is read back by the other; Display prints each channel under its name.
 */
namespace UnityKit
{
	using System.Text;
	using Wup.Jce;
	using XLua;

	[LuaCallCSharp]
	public sealed class UKColor : JceStruct
	{
		UKInt _r;

		public UKInt r
		{
			get
			{
				return _r;
			}
			set
			{
				_r = value;
			}
		}

		UKInt _g;

		public UKInt g
		{
			get
			{
				return _g;
			}
			set
			{
				_g = value;
			}
		}

		UKInt _b;

		public UKInt b
		{
			get
			{
				return _b;
			}
			set
			{
				_b = value;
			}
		}

		UKInt _a;

		public UKInt a
		{
			get
			{
				return _a;
			}
			set
			{
				_a = value;
			}
		}

		#region implement abstract functions

		public override void WriteTo(JceOutputStream _os)
		{
			_os.Write((JceStruct)r, 0);
			_os.Write((JceStruct)g, 1);
			_os.Write((JceStruct)b, 2);
			_os.Write((JceStruct)a, 3);
		}

		public override void ReadFrom(JceInputStream _is)
		{
			// Each channel passes its current value to Read as the starting object and marks its
			// tag as required, so tags 0 to 3 must all be present in the input.
			r = (UKInt)_is.Read<UKInt>(r, 0, true);
			g = (UKInt)_is.Read<UKInt>(g, 1, true);
			b = (UKInt)_is.Read<UKInt>(b, 2, true);
			a = (UKInt)_is.Read<UKInt>(a, 3, true);
		}

		public override void Display(StringBuilder _os, int _level)
		{
			JceDisplayer _ds = new JceDisplayer(_os, _level);
			_ds.Display<UKInt>(r, "r");
			_ds.Display<UKInt>(g, "g");
			_ds.Display<UKInt>(b, "b");
			_ds.Display<UKInt>(a, "a");
		}

		#endregion
	}
}
