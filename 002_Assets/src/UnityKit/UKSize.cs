/*
 * Holds a width and a height as two UKInt values and moves them through Jce streams. WriteTo puts
 * them under tags 0 and 1, ReadFrom takes them back from the same tags, and Display prints them by
 * name into a StringBuilder.
 */
using Wup.Jce;

namespace UnityKit
{
    public sealed class UKSize : JceStruct
    {
        public UKSize()
        {
        }

        private UKInt __width = null;
        public UKInt width
        {
            get { return __width; }
            set { this.__width = value; }
        }
        private UKInt __height = null;
        public UKInt height
        {
            get { return __height; }
            set { this.__height = value; }
        }

        #region Read/Write 
        public override void WriteTo(JceOutputStream _os)
        {
            _os.Write(this.width, 0);
            _os.Write(this.height, 1);
        }

        public override void ReadFrom(JceInputStream _is)
        {
            // Both tags are read as required, so these tag numbers must stay equal to those in
            // WriteTo.
            this.width = (UKInt)_is.Read<UKInt>(this.width, 0, true);
            this.height = (UKInt)_is.Read<UKInt>(this.height, 1, true);
        }

        public override void Display(System.Text.StringBuilder _os, int _level)
        {
            JceDisplayer _ds = new JceDisplayer(_os, _level);
            _ds.Display<UKInt>(this.width, "width");
            _ds.Display<UKInt>(this.height, "height");
        }
        #endregion
    }
}
