/*
 * Describes one view as a Jce struct made of an id, a z-index, a UKRect frame, an invisible flag
 * and a background colour. WriteTo emits the five properties under tags 0 to 4, ReadFrom reads
 * them back from the same tags, and Display prints them by name. A round trip works only while the
 * tag numbers in the two methods agree.
 */
using Wup.Jce;

namespace UnityKit
{
    public sealed class UKView : JceStruct
    {
        public UKView()
        {
        }

        private UKInt __id = null;
        public UKInt id
        {
            get { return __id; }
            set { this.__id = value; }
        }
        private UKInt __zIndex = null;
        public UKInt zIndex
        {
            get { return __zIndex; }
            set { this.__zIndex = value; }
        }
        private UKRect __rect = null;
        public UKRect rect
        {
            get { return __rect; }
            set { this.__rect = value; }
        }
        private UKBool __invisible = null;
        public UKBool invisible
        {
            get { return __invisible; }
            set { this.__invisible = value; }
        }
        private UKColor __backgroundColor = null;
        public UKColor backgroundColor
        {
            get { return __backgroundColor; }
            set { this.__backgroundColor = value; }
        }

        #region Read/Write 
        public override void WriteTo(JceOutputStream _os)
        {
            _os.Write(this.id, 0);
            _os.Write(this.zIndex, 1);
            _os.Write(this.rect, 2);
            _os.Write(this.invisible, 3);
            _os.Write(this.backgroundColor, 4);
        }

        public override void ReadFrom(JceInputStream _is)
        {
            // Only id (tag 0) and rect (tag 2) are read as required. zIndex, invisible and
            // backgroundColor, at tags 1, 3 and 4, are optional.
            this.id = (UKInt)_is.Read<UKInt>(this.id, 0, true);
            this.zIndex = (UKInt)_is.Read<UKInt>(this.zIndex, 1, false);
            this.rect = (UKRect)_is.Read<UKRect>(this.rect, 2, true);
            this.invisible = (UKBool)_is.Read<UKBool>(this.invisible, 3, false);
            this.backgroundColor = (UKColor)_is.Read<UKColor>(this.backgroundColor, 4, false);
        }

        public override void Display(System.Text.StringBuilder _os, int _level)
        {
            JceDisplayer _ds = new JceDisplayer(_os, _level);
            // Display follows the tag order, so the printed output lists the fields from tag 0 to
            // tag 4.
            _ds.Display<UKInt>(this.id, "id");
            _ds.Display<UKInt>(this.zIndex, "zIndex");
            _ds.Display<UKRect>(this.rect, "rect");
            _ds.Display<UKBool>(this.invisible, "invisible");
            _ds.Display<UKColor>(this.backgroundColor, "backgroundColor");
        }
        #endregion
    }
}
