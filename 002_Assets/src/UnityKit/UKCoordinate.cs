/*
 * Pairs a latitude and a longitude, each a UKDouble, as a Jce struct exposed to Lua. Latitude
 * travels under tag 0 and longitude under tag 1 in both WriteTo and ReadFrom.
 */
namespace UnityKit
{
	using System.Text;
	using Wup.Jce;
	using XLua;

	[LuaCallCSharp]
	public sealed class UKCoordinate : JceStruct
	{
		UKDouble _latitude;

		public UKDouble latitude
		{
			get
			{
				return _latitude;
			}
			set
			{
				_latitude = value;
			}
		}

		UKDouble _longitude;

		public UKDouble longitude
		{
			get
			{
				return _longitude;
			}
			set
			{
				_longitude = value;
			}
		}

		#region implement abstract functions

		public override void WriteTo(JceOutputStream _os)
		{
			_os.Write((JceStruct)latitude, 0);
			_os.Write((JceStruct)longitude, 1);
		}

		public override void ReadFrom(JceInputStream _is)
		{
			// Both tags are read as required, and the current value goes in as the starting object
			// for Read.
			latitude = (UKDouble)_is.Read<UKDouble>(latitude, 0, true);
			longitude = (UKDouble)_is.Read<UKDouble>(longitude, 1, true);
		}

		public override void Display(StringBuilder _os, int _level)
		{
			JceDisplayer _ds = new JceDisplayer(_os, _level);
			_ds.Display<UKDouble>(latitude, "latitude");
			_ds.Display<UKDouble>(longitude, "longitude");
		}

		#endregion
	}
}
