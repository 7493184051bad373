/*
 * Defines three Jce-serialisable structs for a button: its full state, the payload of a click
 * callback, and a set of changes to apply. Each writes its properties to a JceOutputStream under
 * fixed numeric tags, reads them back from a JceInputStream by the same tags, and prints them
 * through JceDisplayer for debugging. The tag numbers are the wire contract, so WriteTo and
 * ReadFrom must use the same number for each property, and renumbering breaks data already
 * encoded.
 */
using System.Text;
using Wup.Jce;
using UnityEngine; 
namespace UnityKit
{
	public sealed class UKButton : JceStruct
	{
		public UKInt id { get; set; }

		public UKInt zIndex { get; set; }

		public UKRect rect { get; set; }

		public UKBool invisible { get; set; }

		public UKColor backgroundColor { get; set; }

		public UKString text { get; set; }

		public UKFont font { get; set; }

		public int textAlignment { get; set; }

		public int ellipsis { get; set; }

		public UKBool disabled { get; set; }

		public UKTriStateColor textColor { get; set; }

		public UKTriStateImage backgroundImage { get; set; }

		/// <summary>
		/// Tags run 0 to 11 in declaration order; textAlignment and ellipsis go out as plain ints,
		/// every other property as a nested struct.
		/// </summary>
		public override void WriteTo(JceOutputStream _os)
		{
			_os.Write((JceStruct)id, 0);
			_os.Write((JceStruct)zIndex, 1);
			_os.Write((JceStruct)rect, 2);
			_os.Write((JceStruct)invisible, 3);
			_os.Write((JceStruct)backgroundColor, 4);
			_os.Write((JceStruct)text, 5);
			_os.Write((JceStruct)font, 6);
			_os.Write((int)textAlignment, 7);
			_os.Write((int)ellipsis, 8);
			_os.Write((JceStruct)disabled, 9);
			_os.Write((JceStruct)textColor, 10);
			_os.Write((JceStruct)backgroundImage, 11);
		}

		/// <summary>
		/// Only id (tag 0) and rect (tag 2) are read with the required flag true. Each optional
		/// read is passed the current property value, which the stream hands back when that tag is
		/// absent, so calling ReadFrom on an existing object keeps old values for missing fields.
		/// </summary>
		public override void ReadFrom(JceInputStream _is)
		{
			id = (UKInt)_is.Read<UKInt>(id, 0, true);
			zIndex = (UKInt)_is.Read<UKInt>(zIndex, 1, false);
			rect = (UKRect)_is.Read<UKRect>(rect, 2, true);
			invisible = (UKBool)_is.Read<UKBool>(invisible, 3, false);
			backgroundColor = (UKColor)_is.Read<UKColor>(backgroundColor, 4, false);
			text = (UKString)_is.Read<UKString>(text, 5, false);
			font = (UKFont)_is.Read<UKFont>(font, 6, false);
			textAlignment = _is.Read(textAlignment, 7, false);
			ellipsis = _is.Read(ellipsis, 8, false);
			disabled = (UKBool)_is.Read<UKBool>(disabled, 9, false);
			textColor = (UKTriStateColor)_is.Read<UKTriStateColor>(textColor, 10, false);
			backgroundImage = (UKTriStateImage)_is.Read<UKTriStateImage>(backgroundImage, 11, false);
		}

		/// <summary>
		/// Prints properties in tag order at indentation _level; the line format comes from
		/// JceDisplayer.
		/// </summary>
		public override void Display(StringBuilder _os, int _level)
		{
			JceDisplayer _ds = new JceDisplayer(_os, _level);
			_ds.Display(id, "id");
			_ds.Display(zIndex, "zIndex");
			_ds.Display(rect, "rect");
			_ds.Display(invisible, "invisible");
			_ds.Display(backgroundColor, "backgroundColor");
			_ds.Display(text, "text");
			_ds.Display(font, "font");
			_ds.Display(textAlignment, "textAlignment");
			_ds.Display(ellipsis, "ellipsis");
			_ds.Display(disabled, "disabled");
			_ds.Display(textColor, "textColor");
			_ds.Display(backgroundImage, "backgroundImage");
		}
	}

	/// <summary>
	/// The click payload holds a single optional int under tag 0.
	/// </summary>
	public sealed class UKButtonCallbackData_Clicked : JceStruct
	{
		public int resevered { get; set; }

		public override void WriteTo(JceOutputStream _os)
		{
			_os.Write((int)resevered, 0);
		}

		public override void ReadFrom(JceInputStream _is)
		{
			resevered = _is.Read(resevered, 0, false);
		}

		public override void Display(StringBuilder _os, int _level)
		{
			JceDisplayer _ds = new JceDisplayer(_os, _level);
			_ds.Display(resevered, "resevered");
		}
	}

	/// <summary>
	/// Every property here is optional on read, so an encoded instance can carry any subset of tags
	/// 0 to 4.
	/// </summary>
	public sealed class UKButtonMethod : JceStruct
	{
		public UKRect setRect { get; set; }

		public UKBool setInvisible { get; set; }

		public UKColor setBackgroundColor { get; set; }

		public UKString setText { get; set; }

		public UKBool setEnabled { get; set; }

		public override void WriteTo(JceOutputStream _os)
		{
			_os.Write((JceStruct)setRect, 0);
			_os.Write((JceStruct)setInvisible, 1);
			_os.Write((JceStruct)setBackgroundColor, 2);
			_os.Write((JceStruct)setText, 3);
			_os.Write((JceStruct)setEnabled, 4);
		}

		public override void ReadFrom(JceInputStream _is)
		{
			setRect = (UKRect)_is.Read<UKRect>(setRect, 0, false);
			setInvisible = (UKBool)_is.Read<UKBool>(setInvisible, 1, false);
			setBackgroundColor = (UKColor)_is.Read<UKColor>(setBackgroundColor, 2, false);
			setText = (UKString)_is.Read<UKString>(setText, 3, false);
			setEnabled = (UKBool)_is.Read<UKBool>(setEnabled, 4, false);
		}

		public override void Display(StringBuilder _os, int _level)
		{
			JceDisplayer _ds = new JceDisplayer(_os, _level);
			_ds.Display(setRect, "setRect");
			_ds.Display(setInvisible, "setInvisible");
			_ds.Display(setBackgroundColor, "setBackgroundColor");
			_ds.Display(setText, "setText");
			_ds.Display(setEnabled, "setEnabled");
		}
	}
}
