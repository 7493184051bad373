/*
 * Describes a rectangle as an origin UKPoint at tag 0 and a UKSize at tag 1, serialized as a Jce
 * struct and reachable from Lua.
 */
namespace UnityKit
{
	using System.Text;
	using Wup.Jce;
	using XLua;

	[LuaCallCSharp]
	public sealed class UKRect : JceStruct
	{
		UKPoint _origin;

		public UKPoint origin
		{
			get
			{
				return _origin;
			}
			set
			{
				_origin = value;
			}
		}

		UKSize _size;

		public UKSize size
		{
			get
			{
				return _size;
			}
			set
			{
				_size = value;
			}
		}

		#region implement abstract functions

		public override void WriteTo(JceOutputStream _os)
		{
			_os.Write((JceStruct)origin, 0);
			_os.Write((JceStruct)size, 1);
		}

		public override void ReadFrom(JceInputStream _is)
		{
			// Both parts are read as required tags, in the same order WriteTo writes them.
			origin = (UKPoint)_is.Read<UKPoint>(origin, 0, true);
			size = (UKSize)_is.Read<UKSize>(size, 1, true);
		}

		public override void Display(StringBuilder _os, int _level)
		{
			JceDisplayer _ds = new JceDisplayer(_os, _level);
			_ds.Display<UKPoint>(origin, "origin");
			_ds.Display<UKSize>(size, "size");
		}

		#endregion
	}
}
