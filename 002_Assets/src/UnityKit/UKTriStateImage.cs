/*
 * Bundles three UKImage values, one each for the normal, highlighted and disabled states, as a Jce
 * struct. WriteTo sends them under tags 0 to 2, ReadFrom fills the properties from those same
 * tags, and Display writes each one with its field name into the supplied StringBuilder.
 */
using Wup.Jce;

namespace UnityKit
{
    public sealed class UKTriStateImage : JceStruct
    {
        public UKTriStateImage()
        {
        }

        /// <summary>
        /// Fields start null, so a new instance holds no images until they are set or read.
        /// </summary>
        private UKImage __normalImage = null;
        public UKImage normalImage
        {
            get { return __normalImage; }
            set { this.__normalImage = value; }
        }
        private UKImage __highlightedImage = null;
        public UKImage highlightedImage
        {
            get { return __highlightedImage; }
            set { this.__highlightedImage = value; }
        }
        private UKImage __disabledImage = null;
        public UKImage disabledImage
        {
            get { return __disabledImage; }
            set { this.__disabledImage = value; }
        }

        #region Read/Write 
        public override void WriteTo(JceOutputStream _os)
        {
            _os.Write(this.normalImage, 0);
            _os.Write(this.highlightedImage, 1);
            _os.Write(this.disabledImage, 2);
        }

        public override void ReadFrom(JceInputStream _is)
        {
            // Each tag is read with the required flag false, so a stream may leave out any of the
            // three images. The tags must stay aligned with WriteTo.
            this.normalImage = (UKImage)_is.Read<UKImage>(this.normalImage, 0, false);
            this.highlightedImage = (UKImage)_is.Read<UKImage>(this.highlightedImage, 1, false);
            this.disabledImage = (UKImage)_is.Read<UKImage>(this.disabledImage, 2, false);
        }

        public override void Display(System.Text.StringBuilder _os, int _level)
        {
            JceDisplayer _ds = new JceDisplayer(_os, _level);
            _ds.Display<UKImage>(this.normalImage, "normalImage");
            _ds.Display<UKImage>(this.highlightedImage, "highlightedImage");
            _ds.Display<UKImage>(this.disabledImage, "disabledImage");
        }
        #endregion
    }
}
