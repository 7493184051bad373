/*
 * Carries three values as a Jce struct: a UKRect in setRect, a UKBool in setInvisible and a
 * UKColor in setBackgroundColor, under tags 0, 1 and 2. WriteTo and ReadFrom use the same tag
 * numbers, and Display prints each value with its property name.
 */
using Wup.Jce;

namespace UnityKit
{
    public sealed class UKViewMethod : JceStruct
    {
        public UKViewMethod()
        {
        }

        private UKRect __setRect = null;
        public UKRect setRect
        {
            get { return __setRect; }
            set { this.__setRect = value; }
        }
        private UKBool __setInvisible = null;
        public UKBool setInvisible
        {
            get { return __setInvisible; }
            set { this.__setInvisible = value; }
        }
        private UKColor __setBackgroundColor = null;
        public UKColor setBackgroundColor
        {
            get { return __setBackgroundColor; }
            set { this.__setBackgroundColor = value; }
        }

        #region Read/Write 
        public override void WriteTo(JceOutputStream _os)
        {
            // Tags here are numbered from 0 and do not match UKView, where rect is tag 2,
            // invisible is tag 3 and backgroundColor is tag 4.
            _os.Write(this.setRect, 0);
            _os.Write(this.setInvisible, 1);
            _os.Write(this.setBackgroundColor, 2);
        }

        public override void ReadFrom(JceInputStream _is)
        {
            // All three are optional on read, so a stream may hold any subset of them.
            this.setRect = (UKRect)_is.Read<UKRect>(this.setRect, 0, false);
            this.setInvisible = (UKBool)_is.Read<UKBool>(this.setInvisible, 1, false);
            this.setBackgroundColor = (UKColor)_is.Read<UKColor>(this.setBackgroundColor, 2, false);
        }

        public override void Display(System.Text.StringBuilder _os, int _level)
        {
            JceDisplayer _ds = new JceDisplayer(_os, _level);
            _ds.Display<UKRect>(this.setRect, "setRect");
            _ds.Display<UKBool>(this.setInvisible, "setInvisible");
            _ds.Display<UKColor>(this.setBackgroundColor, "setBackgroundColor");
        }
        #endregion
    }
}
