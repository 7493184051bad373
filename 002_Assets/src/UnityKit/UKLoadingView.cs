/*
 * Describes a loading-indicator view as a Jce struct with eight UK-typed properties. WriteTo
 * encodes them under tags 0 to 7, ReadFrom decodes them under the same tags, and Display prints
 * each one by name into a StringBuilder. Each property's tag must stay the same in WriteTo and
 * ReadFrom, or written data will not read back into the right property.
 */
using System.Text;
using Wup.Jce;

namespace UnityKit
{
	public sealed class UKLoadingView : JceStruct
	{
		public UKInt id
		{
			get;
			set;
		}

		public UKInt zIndex
		{
			get;
			set;
		}

		public UKRect rect
		{
			get;
			set;
		}

		public UKBool invisible
		{
			get;
			set;
		}

		public UKColor backgroundColor
		{
			get;
			set;
		}

		public UKImage loadingImage
		{
			get;
			set;
		}

		public UKSize imageSize
		{
			get;
			set;
		}

		public UKInt animationDuration
		{
			get;
			set;
		}

		public UKLoadingView()
		{
		}

		public override void WriteTo(JceOutputStream _os)
		{
			_os.Write(id, 0);
			_os.Write(zIndex, 1);
			_os.Write(rect, 2);
			_os.Write(invisible, 3);
			_os.Write(backgroundColor, 4);
			_os.Write(loadingImage, 5);
			_os.Write(imageSize, 6);
			_os.Write(animationDuration, 7);
		}

		public override void ReadFrom(JceInputStream _is)
		{
			// The third argument marks a tag as required. Here id, rect, loadingImage, imageSize
			// and animationDuration (tags 0, 2, 5, 6, 7) are required, while zIndex, invisible and
			// backgroundColor (tags 1, 3, 4) are read as optional.
			id = (UKInt)_is.Read(id, 0, true);
			zIndex = (UKInt)_is.Read(zIndex, 1, false);
			rect = (UKRect)_is.Read(rect, 2, true);
			invisible = (UKBool)_is.Read(invisible, 3, false);
			backgroundColor = (UKColor)_is.Read(backgroundColor, 4, false);
			loadingImage = (UKImage)_is.Read(loadingImage, 5, true);
			imageSize = (UKSize)_is.Read(imageSize, 6, true);
			animationDuration = (UKInt)_is.Read(animationDuration, 7, true);
		}

		public override void Display(StringBuilder _os, int _level)
		{
			JceDisplayer jceDisplayer = new JceDisplayer(_os, _level);
			jceDisplayer.Display(id, "id");
			jceDisplayer.Display(zIndex, "zIndex");
			jceDisplayer.Display(rect, "rect");
			jceDisplayer.Display(invisible, "invisible");
			jceDisplayer.Display(backgroundColor, "backgroundColor");
			jceDisplayer.Display(loadingImage, "loadingImage");
			jceDisplayer.Display(imageSize, "imageSize");
			jceDisplayer.Display(animationDuration, "animationDuration");
		}
	}
}
