/*
 * Groups three UKColor values, for the normal, highlighted and disabled states, into one Jce
 * struct. WriteTo emits them under tags 0, 1 and 2 in that order, ReadFrom reads the same tags
 * back, and Display lists them by name at the given indent level.
 */
using Wup.Jce;

namespace UnityKit
{
    public sealed class UKTriStateColor : JceStruct
    {
        public UKTriStateColor()
        {
        }

        /// <summary>
        /// Each colour field starts null until it is set directly or filled by ReadFrom.
        /// </summary>
        private UKColor __normalColor = null;
        public UKColor normalColor
        {
            get { return __normalColor; }
            set { this.__normalColor = value; }
        }
        private UKColor __highlightedColor = null;
        public UKColor highlightedColor
        {
            get { return __highlightedColor; }
            set { this.__highlightedColor = value; }
        }
        private UKColor __disabledColor = null;
        public UKColor disabledColor
        {
            get { return __disabledColor; }
            set { this.__disabledColor = value; }
        }

        #region Read/Write 
        public override void WriteTo(JceOutputStream _os)
        {
            _os.Write(this.normalColor, 0);
            _os.Write(this.highlightedColor, 1);
            _os.Write(this.disabledColor, 2);
        }

        public override void ReadFrom(JceInputStream _is)
        {
            // All three tags are read as optional, unlike UKSize, whose tags are required. The tag
            // numbers must match WriteTo for a round trip to restore each state.
            this.normalColor = (UKColor)_is.Read<UKColor>(this.normalColor, 0, false);
            this.highlightedColor = (UKColor)_is.Read<UKColor>(this.highlightedColor, 1, false);
            this.disabledColor = (UKColor)_is.Read<UKColor>(this.disabledColor, 2, false);
        }

        public override void Display(System.Text.StringBuilder _os, int _level)
        {
            JceDisplayer _ds = new JceDisplayer(_os, _level);
            _ds.Display<UKColor>(this.normalColor, "normalColor");
            _ds.Display<UKColor>(this.highlightedColor, "highlightedColor");
            _ds.Display<UKColor>(this.disabledColor, "disabledColor");
        }
        #endregion
    }
}
