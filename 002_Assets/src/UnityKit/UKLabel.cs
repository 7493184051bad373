/*
 * Describes a label element and serializes it through the Jce stream format, each field under its
 * own tag from 0 to 10. The fields cover id, stacking order, rect, visibility, colours, text,
 * font, alignment and ellipsis style. WriteTo and ReadFrom use the same tags in the same order,
 * and Display prints the fields in that order with their names. Only id and rect are read as
 * required; the other fields may be missing from a stream.
 */
namespace UnityKit
{
    using global::System;
    using global::System.Text;
    using global::System.Collections.Generic;
    using global::Wup.Jce;
    using global::System.Diagnostics;

    /// <summary>UKLabel</summary>
    public sealed class UKLabel : JceStruct
    {
        /// <summary>唯一标识id</summary>
        public UKInt id { get; set; }
        /// <summary>zIndex</summary>
        public UKInt zIndex { get; set; }
        /// <summary>设置尺寸大小</summary>
        public UKRect rect { get; set; }
        /// <summary>是否可见</summary>
        public UKBool invisible { get; set; }
        /// <summary>背景颜色</summary>
        public UKColor backgroundColor { get; set; }
        /// <summary>显示的文字</summary>
        public UKString text { get; set; }
        /// <summary>文字颜色</summary>
        public UKColor textColor { get; set; }
        /// <summary>选中时的文字颜色</summary>
        public UKColor highlightedTextColor { get; set; }
        /// <summary>文字字体</summary>
        public UKFont font { get; set; }
        /// <summary>对齐方式</summary>
        public int textAlignment { get; set; }
        /// <summary>省略样式</summary>
        public int ellipsis { get; set; }

        /// <summary>
        /// Tag numbers are each field's identity on the wire, so changing one here without the same
        /// change in ReadFrom makes the two sides disagree on which value is which.
        /// </summary>
        public override void WriteTo(JceOutputStream _os)
        {
            _os.Write(this.id, 0);
            _os.Write(this.zIndex, 1);
            _os.Write(this.rect, 2);
            _os.Write(this.invisible, 3);
            _os.Write(this.backgroundColor, 4);
            _os.Write(this.text, 5);
            _os.Write(this.textColor, 6);
            _os.Write(this.highlightedTextColor, 7);
            _os.Write(this.font, 8);
            // textAlignment and ellipsis are plain ints rather than UK wrapper types, so they go
            // through the int overload of Write; which values they may hold is not fixed by this
            // class.
            _os.Write(this.textAlignment, 9);
            _os.Write(this.ellipsis, 10);
        }

        public override void ReadFrom(JceInputStream _is)
        {
            // The true flag marks id as required, as rect at tag 2 also is; the other nine fields
            // are read with false and may be absent.
            this.id = (UnityKit.UKInt)_is.Read(this.id, 0, true);
            this.zIndex = (UnityKit.UKInt)_is.Read(this.zIndex, 1, false);
            this.rect = (UnityKit.UKRect)_is.Read(this.rect, 2, true);
            this.invisible = (UnityKit.UKBool)_is.Read(this.invisible, 3, false);
            this.backgroundColor = (UnityKit.UKColor)_is.Read(this.backgroundColor, 4, false);
            this.text = (UnityKit.UKString)_is.Read(this.text, 5, false);
            this.textColor = (UnityKit.UKColor)_is.Read(this.textColor, 6, false);
            this.highlightedTextColor = (UnityKit.UKColor)_is.Read(this.highlightedTextColor, 7, false);
            this.font = (UnityKit.UKFont)_is.Read(this.font, 8, false);
            // No cast is needed here because the int overload of Read returns an int directly.
            this.textAlignment = _is.Read(this.textAlignment, 9, false);
            this.ellipsis = _is.Read(this.ellipsis, 10, false);
        }

        public override void Display(StringBuilder _os, int _level)
        {
            JceDisplayer _ds = new JceDisplayer(_os, _level);
            // The label strings repeat the property names and must be edited by hand if a property
            // is renamed.
            _ds.Display(this.id, "id");
            _ds.Display(this.zIndex, "zIndex");
            _ds.Display(this.rect, "rect");
            _ds.Display(this.invisible, "invisible");
            _ds.Display(this.backgroundColor, "backgroundColor");
            _ds.Display(this.text, "text");
            _ds.Display(this.textColor, "textColor");
            _ds.Display(this.highlightedTextColor, "highlightedTextColor");
            _ds.Display(this.font, "font");
            _ds.Display(this.textAlignment, "textAlignment");
            _ds.Display(this.ellipsis, "ellipsis");
        }

    }
}
