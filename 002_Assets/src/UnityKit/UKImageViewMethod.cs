/*
 * Holds a set of image-view property changes (rect, invisibility, background colour and image) and
 * moves them through the Jce stream format. Each field is written under a fixed numeric tag, read
 * back under the same tag, and printed as labelled text. WriteTo and ReadFrom must agree on the
 * tag of every field.
 */
namespace UnityKit
{
    using global::System;
    using global::System.Text;
    using global::System.Collections.Generic;
    using global::Wup.Jce;
    using global::System.Diagnostics;

    /// <summary>UKImageViewMethod</summary>
    public sealed class UKImageViewMethod : JceStruct
    {
        /// <summary>变更rect为尺寸大小</summary>
        public UKRect setRect { get; set; }
        /// <summary>变更invisible</summary>
        public UKBool setInvisible { get; set; }
        /// <summary>变更backgroundColor</summary>
        public UKColor setBackgroundColor { get; set; }
        /// <summary>变更image</summary>
        public UKImage setImage { get; set; }

        public override void WriteTo(JceOutputStream _os)
        {
            // Tags 0 to 3 are each field's identity in the stream and must match those used in
            // ReadFrom.
            _os.Write(this.setRect, 0);
            _os.Write(this.setInvisible, 1);
            _os.Write(this.setBackgroundColor, 2);
            _os.Write(this.setImage, 3);
        }

        public override void ReadFrom(JceInputStream _is)
        {
            // The cast is needed because Read returns a general type for struct arguments; the
            // false flag lets any of the four tags be absent, so a stream may carry only some
            // changes.
            this.setRect = (UnityKit.UKRect)_is.Read(this.setRect, 0, false);
            this.setInvisible = (UnityKit.UKBool)_is.Read(this.setInvisible, 1, false);
            this.setBackgroundColor = (UnityKit.UKColor)_is.Read(this.setBackgroundColor, 2, false);
            this.setImage = (UnityKit.UKImage)_is.Read(this.setImage, 3, false);
        }

        public override void Display(StringBuilder _os, int _level)
        {
            JceDisplayer _ds = new JceDisplayer(_os, _level);
            _ds.Display(this.setRect, "setRect");
            _ds.Display(this.setInvisible, "setInvisible");
            _ds.Display(this.setBackgroundColor, "setBackgroundColor");
            _ds.Display(this.setImage, "setImage");
        }

    }
}
