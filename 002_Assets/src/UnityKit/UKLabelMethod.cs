/*
 * Carries label property changes through the Jce stream format under tags 0 to 7, reads them back
 * under the same tags, and prints them as named fields. The changes cover rect, visibility,
 * background colour, text, text colour, font, alignment and ellipsis. Unlike the full label record
 * it has no id, zIndex or highlighted text colour, and its tags are numbered afresh. The same
 * property therefore sits under a different tag in each: text is tag 5 in the label, but setText
 * is tag 3 here.
 */
namespace UnityKit
{
    using global::System;
    using global::System.Text;
    using global::System.Collections.Generic;
    using global::Wup.Jce;
    using global::System.Diagnostics;

    /// <summary>UKLabelMethod</summary>
    public sealed class UKLabelMethod : JceStruct
    {
        /// <summary>变更rect为尺寸大小</summary>
        public UKRect setRect { get; set; }
        /// <summary>变更invisible</summary>
        public UKBool setInvisible { get; set; }
        /// <summary>变更backgroundColor</summary>
        public UKColor setBackgroundColor { get; set; }
        /// <summary>变更text</summary>
        public UKString setText { get; set; }
        /// <summary>变更textColor</summary>
        public UKColor setTextColor { get; set; }
        /// <summary>变更font</summary>
        public UKFont setFont { get; set; }
        /// <summary>变更textAlignment</summary>
        public int setTextAlignment { get; set; }
        /// <summary>变更ellipsis</summary>
        public int setEllipsis { get; set; }

        public override void WriteTo(JceOutputStream _os)
        {
            // Keep this tag order identical to ReadFrom; both count from 0 starting with setRect,
            // and shifting one tag moves every later field's meaning.
            _os.Write(this.setRect, 0);
            _os.Write(this.setInvisible, 1);
            _os.Write(this.setBackgroundColor, 2);
            _os.Write(this.setText, 3);
            _os.Write(this.setTextColor, 4);
            _os.Write(this.setFont, 5);
            _os.Write(this.setTextAlignment, 6);
            _os.Write(this.setEllipsis, 7);
        }

        public override void ReadFrom(JceInputStream _is)
        {
            // Every field is read with false, so a stream may carry any subset of the changes, for
            // example only setText under tag 3.
            this.setRect = (UnityKit.UKRect)_is.Read(this.setRect, 0, false);
            this.setInvisible = (UnityKit.UKBool)_is.Read(this.setInvisible, 1, false);
            this.setBackgroundColor = (UnityKit.UKColor)_is.Read(this.setBackgroundColor, 2, false);
            this.setText = (UnityKit.UKString)_is.Read(this.setText, 3, false);
            this.setTextColor = (UnityKit.UKColor)_is.Read(this.setTextColor, 4, false);
            this.setFont = (UnityKit.UKFont)_is.Read(this.setFont, 5, false);
            // The two int fields need no cast, unlike the wrapper-typed fields above, because the
            // int overload of Read returns an int.
            this.setTextAlignment = _is.Read(this.setTextAlignment, 6, false);
            this.setEllipsis = _is.Read(this.setEllipsis, 7, false);
        }

        public override void Display(StringBuilder _os, int _level)
        {
            // The printed names are the property names in tag order and must follow any rename by
            // hand.
            JceDisplayer _ds = new JceDisplayer(_os, _level);
            _ds.Display(this.setRect, "setRect");
            _ds.Display(this.setInvisible, "setInvisible");
            _ds.Display(this.setBackgroundColor, "setBackgroundColor");
            _ds.Display(this.setText, "setText");
            _ds.Display(this.setTextColor, "setTextColor");
            _ds.Display(this.setFont, "setFont");
            _ds.Display(this.setTextAlignment, "setTextAlignment");
            _ds.Display(this.setEllipsis, "setEllipsis");
        }

    }
}
