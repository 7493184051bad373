/*
 * Carries an image description for Lua code as a Jce struct: an int type, a file path, raw bytes,
 * a URL and a nine-patch config. WriteTo and ReadFrom use tags 0 to 4 in the same order, and every
 * tag is read with the flag false, so a message can carry any subset of them.
 */
namespace UnityKit
{
	using System.Text;
	using System.Collections.Generic;
	using Wup.Jce;
	using XLua;

	[LuaCallCSharp]
	public sealed class UKImage : JceStruct
	{
		/// <summary>
		/// This is a plain int rather than a UKInt wrapper, so it goes through the primitive Write
		/// and Read overloads instead of the JceStruct ones.
		/// </summary>
		int _imageType;

		public int imageType
		{
			get
			{
				return _imageType;
			}
			set
			{
				_imageType = value;
			}
		}

		UKString _filePath;

		public UKString filePath
		{
			get
			{
				return _filePath;
			}
			set
			{
				_filePath = value;
			}
		}

		List<byte> _data;

		public List<byte> data
		{
			get
			{
				return _data;
			}
			set
			{
				_data = value;
			}
		}

		UKString _url;

		public UKString url
		{
			get
			{
				return _url;
			}
			set
			{
				_url = value;
			}
		}

		UKNinePatchConfig _ninePatchConfig;

		public UKNinePatchConfig ninePatchConfig
		{
			get
			{
				return _ninePatchConfig;
			}
			set
			{
				_ninePatchConfig = value;
			}
		}

		#region implement abstract functions

		public override void WriteTo(JceOutputStream _os)
		{
			_os.Write(imageType, 0);
			_os.Write((JceStruct)filePath, 1);
			// The byte list is cast to object rather than JceStruct, because List<byte> is not a
			// JceStruct and takes the general overload.
			_os.Write((object)data, 2);
			_os.Write((JceStruct)url, 3);
			_os.Write((JceStruct)ninePatchConfig, 4);
		}

		public override void ReadFrom(JceInputStream _is)
		{
			imageType = _is.Read(imageType, 0, false);
			filePath = (UKString)_is.Read<UKString>(filePath, 1, false);
			data = (List<byte>)_is.Read<List<byte>>(data, 2, false);
			url = (UKString)_is.Read<UKString>(url, 3, false);
			ninePatchConfig = (UKNinePatchConfig)_is.Read<UKNinePatchConfig>(ninePatchConfig, 4, false);
		}

		public override void Display(StringBuilder _os, int _level)
		{
			JceDisplayer _ds = new JceDisplayer(_os, _level);
			_ds.Display(imageType, "imageType");
			_ds.Display<UKString>(filePath, "filePath");
			_ds.Display<byte>(data, "data");
			_ds.Display<UKString>(url, "url");
			_ds.Display<UKNinePatchConfig>(ninePatchConfig, "ninePatchConfig");
		}

		#endregion
	}
}
