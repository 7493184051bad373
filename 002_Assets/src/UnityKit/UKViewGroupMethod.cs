/*
 * Describes changes to apply to an existing view group: a new rect, a visibility flag, a
 * background color, a view to add, and a child id to remove. ReadFrom marks all five tags (0 to 4)
 * as optional, so one message can carry any subset of these operations.
 */
using Wup.Jce;
using System.Text;

namespace UnityKit
{
    public sealed class UKViewGroupMethod : JceStruct
    {
        public UKViewGroupMethod()
        {
        }

        public UKRect setRect
        {
            get;
            set;
        }

        public UKBool setInvisible
        {
            get;
            set;
        }

        public UKColor setBackgroundColor
        {
            get;
            set;
        }

        public UKViewGroupMethod_addView addView
        {
            get;
            set;
        }

        public UKInt removeViewByID
        {
            get;
            set;
        }

        public override void WriteTo(JceOutputStream _os)
        {
            _os.Write((JceStruct)this.setRect, 0);
            _os.Write((JceStruct)this.setInvisible, 1);
            _os.Write((JceStruct)this.setBackgroundColor, 2);
            // addView is a struct in its own right, so its own WriteTo encodes its fields nested
            // inside tag 3.
            _os.Write((JceStruct)this.addView, 3);
            _os.Write((JceStruct)this.removeViewByID, 4);
        }

        public override void ReadFrom(JceInputStream _is)
        {
            // Every read passes false for required, so an operation missing from the stream does
            // not make decoding fail. The tag numbers must stay equal to those in WriteTo.
            this.setRect = (UKRect)_is.Read<UKRect>(this.setRect, 0, false);
            this.setInvisible = (UKBool)_is.Read<UKBool>(this.setInvisible, 1, false);
            this.setBackgroundColor = (UKColor)_is.Read<UKColor>(this.setBackgroundColor, 2, false);
            this.addView = (UKViewGroupMethod_addView)_is.Read<UKViewGroupMethod_addView>(this.addView, 3, false);
            this.removeViewByID = (UKInt)_is.Read<UKInt>(this.removeViewByID, 4, false);
        }

        public override void Display(StringBuilder _os, int _level)
        {
            JceDisplayer _jd = new JceDisplayer(_os, _level);
            _jd.Display<UKRect>(this.setRect, "setRect");
            _jd.Display<UKBool>(this.setInvisible, "setInvisible");
            _jd.Display<UKColor>(this.setBackgroundColor, "setBackgroundColor");
            _jd.Display<UKViewGroupMethod_addView>(this.addView, "addView");
            _jd.Display<UKInt>(this.removeViewByID, "removeViewByID");
        }
    }

}
