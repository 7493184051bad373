/*
 * Carries setter values for a loading view (rect, visibility and background color) as a Jce
 * struct, using tags 0 to 2 in both WriteTo and ReadFrom, with Display for a readable dump.
 */
using System.Text;
using Wup.Jce;

namespace UnityKit
{
	public sealed class UKLoadingViewMethod : JceStruct
	{
		public UKRect setRect
		{
			get;
			set;
		}

		public UKBool setInvisible
		{
			get;
			set;
		}

		public UKColor setBackgroundColor
		{
			get;
			set;
		}

		public UKLoadingViewMethod()
		{
		}

		public override void WriteTo(JceOutputStream _os)
		{
			_os.Write(setRect, 0);
			_os.Write(setInvisible, 1);
			_os.Write(setBackgroundColor, 2);
		}

		public override void ReadFrom(JceInputStream _is)
		{
			// All three tags are read as not required, so a decoded message may hold any subset of
			// the setters.
			setRect = (UKRect)_is.Read(setRect, 0, false);
			setInvisible = (UKBool)_is.Read(setInvisible, 1, false);
			setBackgroundColor = (UKColor)_is.Read(setBackgroundColor, 2, false);
		}

		public override void Display(StringBuilder _os, int _level)
		{
			JceDisplayer jceDisplayer = new JceDisplayer(_os, _level);
			jceDisplayer.Display(setRect, "setRect");
			jceDisplayer.Display(setInvisible, "setInvisible");
			jceDisplayer.Display(setBackgroundColor, "setBackgroundColor");
		}
	}
}
