/*
 * Describes a text box (id, stacking order, rect, visibility, background, text, text colour, font
 * and alignment) as a JCE struct whose nine fields are written and read under tags 0 to 8. WriteTo
 * and ReadFrom go through the fields in the same tag order, and Display lists them by name at the
 * given indent level. The tag numbers, not the property names, tie the encoded form to the fields.
 */
using System;
using Wup.Jce;
using System.Text;
namespace UnityKit
{
	[Serializable]
	public sealed class UKTextBox : JceStruct
	{
		UKInt _id = null;
		UKInt _zIndex = null;
		UKRect _rect = null;
		UKBool _invisible = null;
		UKColor _backgroundColor = null;
		UKString _text = null;
		UKColor _textColor = null;
		UKFont _font = null;
		/// <summary>
		/// Alignment is stored as a plain int code, which is 0 until it is set or read.
		/// </summary>
		int _textAlignment = 0;

		public UKTextBox()
		{
		}

		public UKInt id {
			get {
				return _id;
			}
			set {
				_id = (UKInt)value;
			}
		}

		public UKInt zIndex {
			get {
				return _zIndex;
			}
			set {
				_zIndex = (UKInt)value;
			}
		}

		public UKRect rect {
			get {
				return _rect;
			}
			set {
				_rect = (UKRect)value;
			}
		}

		public UKBool invisible {
			get {
				return _invisible;
			}
			set {
				_invisible = (UKBool)value;
			}
		}

		public UKColor backgroundColor {
			get {
				return _backgroundColor;
			}
			set {
				_backgroundColor = (UKColor)value;
			}
		}

		public UKString text {
			get {
				return _text;
			}
			set {
				_text = (UKString)value;
			}
		}

		public UKColor textColor {
			get {
				return _textColor;
			}
			set {
				_textColor = (UKColor)value;
			}
		}

		public UKFont font {
			get {
				return _font;
			}
			set {
				_font = (UKFont)value;
			}
		}

		public int textAlignment {
			get {
				return _textAlignment;
			}
			set {
				_textAlignment = (int)value;
			}
		}

		public override void WriteTo(JceOutputStream _os)
		{
			// Tags here must match ReadFrom exactly. If a tag number changes, data encoded with
			// the old number is read into a different field or not read at all.
			_os.Write(id, 0);
			_os.Write(zIndex, 1);
			_os.Write(rect, 2);
			_os.Write(invisible, 3);
			_os.Write(backgroundColor, 4);
			_os.Write(text, 5);
			_os.Write(textColor, 6);
			_os.Write(font, 7);
			_os.Write(textAlignment, 8);
		}
		
		public override void ReadFrom(JceInputStream _is)
		{
			// Only id (tag 0), rect (tag 2) and text (tag 5) are required. The other six fields
			// may be missing from the input without the read being treated as an error.
			id = (UKInt)_is.Read(id, 0, true);
			zIndex = (UKInt)_is.Read(zIndex, 1, false);
			rect = (UKRect)_is.Read(rect, 2, true);
			invisible = (UKBool)_is.Read(invisible, 3, false);
			backgroundColor = (UKColor)_is.Read(backgroundColor, 4, false);
			text = (UKString)_is.Read(text, 5, true);
			textColor = (UKColor)_is.Read(textColor, 6, false);
			font = (UKFont)_is.Read(font, 7, false);
			textAlignment = (int)_is.Read(textAlignment, 8, false);
		}
		
		public override void Display(StringBuilder _os, int _level)
		{
			JceDisplayer _ds = new JceDisplayer(_os, _level);
			_ds.Display(id, "id");
			_ds.Display(zIndex, "zIndex");
			_ds.Display(rect, "rect");
			_ds.Display(invisible, "invisible");
			_ds.Display(backgroundColor, "backgroundColor");
			_ds.Display(text, "text");
			_ds.Display(textColor, "textColor");
			_ds.Display(font, "font");
			_ds.Display(textAlignment, "textAlignment");
		}
	}
}
