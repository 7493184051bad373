/*
 * Holds two UKPoint values, p1 at tag 0 and p2 at tag 1, as a Jce struct exposed to Lua; UKImage
 * embeds it under its tag 4.
 */
namespace UnityKit
{
	using System.Text;
	using Wup.Jce;
	using XLua;

	[LuaCallCSharp]
	public sealed class UKNinePatchConfig : JceStruct
	{
		UKPoint _p1;

		public UKPoint p1
		{
			get
			{
				return _p1;
			}
			set
			{
				_p1 = value;
			}
		}

		UKPoint _p2;

		public UKPoint p2
		{
			get
			{
				return _p2;
			}
			set
			{
				_p2 = value;
			}
		}

		#region implement abstract functions

		public override void WriteTo(JceOutputStream _os)
		{
			_os.Write((JceStruct)p1, 0);
			_os.Write((JceStruct)p2, 1);
		}

		public override void ReadFrom(JceInputStream _is)
		{
			// Both points are required tags, so a nine-patch config read from a stream must carry
			// both of them.
			p1 = (UKPoint)_is.Read<UKPoint>(p1, 0, true);
			p2 = (UKPoint)_is.Read<UKPoint>(p2, 1, true);
		}

		public override void Display(StringBuilder _os, int _level)
		{
			JceDisplayer _ds = new JceDisplayer(_os, _level);
			_ds.Display<UKPoint>(p1, "p1");
			_ds.Display<UKPoint>(p2, "p2");
		}

		#endregion
	}
}
