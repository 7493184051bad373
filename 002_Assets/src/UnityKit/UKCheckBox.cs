/*
 * Defines a check box as Jce-serialisable data, plus two small structs encoded the same way: one
 * holding a single isChecked value and one holding four settings. Each struct maps its fields to
 * fixed numeric tags. WriteTo, ReadFrom and Display walk the fields in the same order with the
 * same tags. ReadFrom marks only some tags as required, so encoded data must carry those, while
 * the rest may be absent. The check box embeds three UKImageView values, whose own layout is
 * defined alongside.
 */
using Wup.Jce;
using System.Text;
using UnityEngine;
using UnityEngine.UI;
namespace UnityKit
{
    public sealed class UKCheckBox : JceStruct
    {
        //id
        private UKInt _id;
        //zIndex
        private UKInt _zIndex;
        //rect
        private UKRect _rect;
        //invisible
        private UKBool _invisible;
        //backgroundColor
        private UKColor _backgroundColor;
        //backgroundImageView
        private UKImageView _backgroundImageView;
        //uncheckedImageView
        private UKImageView _uncheckedImageView;
        //checkedImageView
        private UKImageView _checkedImageView;
        //isChecked
        private UKBool _isChecked;

	    //id
	    public UKInt id{get{return _id;}set{_id = value;}}

	    //zIndex
	    public UKInt zIndex{get{return _zIndex;}set{_zIndex = value;}}

	    //rect
	    public UKRect rect{get{return _rect;}set{_rect = value;}}

	    //invisible
	    public UKBool invisible{get{return _invisible;}set{_invisible = value;}}

	    //backgroundColor
	    public UKColor backgroundColor{get{return _backgroundColor;}set{_backgroundColor = value;}}

	    //backgroundImageView
	    public UKImageView backgroundImageView{get{return _backgroundImageView;}set{_backgroundImageView = value;}}

	    //uncheckedImageView
	    public UKImageView uncheckedImageView{get{return _uncheckedImageView;}set{_uncheckedImageView = value;}}

	    //checkedImageView
	    public UKImageView checkedImageView{get{return _checkedImageView;}set{_checkedImageView = value;}}

	    //isChecked
	    public UKBool isChecked{get{return _isChecked;}set{_isChecked = value;}}

        /// <summary>
        /// Tags 0 through 8 follow declaration order. They must stay equal to the tags ReadFrom
        /// uses, because data is decoded by tag, and renumbering one would put previously encoded
        /// values in the wrong field.
        /// </summary>
        public override void WriteTo(JceOutputStream _os)
        {
            _os.Write(id, 0);
            _os.Write(zIndex, 1);
            _os.Write(rect, 2);
            _os.Write(invisible, 3);
            _os.Write(backgroundColor, 4);
            _os.Write(backgroundImageView, 5);
            _os.Write(uncheckedImageView, 6);
            _os.Write(checkedImageView, 7);
            _os.Write(isChecked, 8);
        }
        public override void ReadFrom(JceInputStream _is)
        {
            // Only id (tag 0) and rect (tag 2) pass true as the required flag, and every other tag
            // here passes false. The current property value is handed to Read, and the returned
            // object is cast back to the field's type before being stored.
            id = (UKInt)_is.Read(id, 0, true);
            zIndex = (UKInt)_is.Read(zIndex, 1, false);
            rect = (UKRect)_is.Read(rect, 2, true);
            invisible = (UKBool)_is.Read(invisible, 3, false);
            backgroundColor = (UKColor)_is.Read(backgroundColor, 4, false);
            backgroundImageView = (UKImageView)_is.Read(backgroundImageView, 5, false);
            uncheckedImageView = (UKImageView)_is.Read(uncheckedImageView, 6, false);
            checkedImageView = (UKImageView)_is.Read(checkedImageView, 7, false);
            isChecked = (UKBool)_is.Read(isChecked, 8, false);
        }
        /// <summary>
        /// Prints each field under its own name through a JceDisplayer built on the given builder
        /// and nesting level, in tag order, so the text lines up with the encoded layout.
        /// </summary>
        public override void Display(StringBuilder _os, int _level)
        {
            JceDisplayer _ds = new JceDisplayer(_os, _level);
            _ds.Display(id, "id");
            _ds.Display(zIndex, "zIndex");
            _ds.Display(rect, "rect");
            _ds.Display(invisible, "invisible");
            _ds.Display(backgroundColor, "backgroundColor");
            _ds.Display(backgroundImageView, "backgroundImageView");
            _ds.Display(uncheckedImageView, "uncheckedImageView");
            _ds.Display(checkedImageView, "checkedImageView");
            _ds.Display(isChecked, "isChecked");
        }
    }
    /// <summary>
    /// Carries only isChecked, written and read as tag 0. Unlike the check box's own isChecked,
    /// this tag is read as required.
    /// </summary>
    public sealed class UKCheckBoxCallbackData_ValueChanged : JceStruct
    {
        //isChecked
        private UKBool _isChecked;

	    //isChecked
	    public UKBool isChecked{get{return _isChecked;}set{_isChecked = value;}}

        public override void WriteTo(JceOutputStream _os)
        {
            _os.Write(isChecked, 0);
        }
        public override void ReadFrom(JceInputStream _is)
        {
            isChecked = (UKBool)_is.Read(isChecked, 0, true);
        }
        public override void Display(StringBuilder _os, int _level)
        {
            JceDisplayer _ds = new JceDisplayer(_os, _level);
            _ds.Display(isChecked, "isChecked");
        }
    }
    /// <summary>
    /// Groups four settings under tags 0 to 3, and ReadFrom reads all four with the required flag
    /// false, so encoded data may hold any subset of them.
    /// </summary>
    public sealed class UKCheckBoxMethod : JceStruct
    {
        //setRect
        private UKRect _setRect;
        //setInvisible
        private UKBool _setInvisible;
        //setBackgroundColor
        private UKColor _setBackgroundColor;
        //setChecked
        private UKBool _setChecked;

	    //setRect
	    public UKRect setRect{get{return _setRect;}set{_setRect = value;}}

	    //setInvisible
	    public UKBool setInvisible{get{return _setInvisible;}set{_setInvisible = value;}}

	    //setBackgroundColor
	    public UKColor setBackgroundColor{get{return _setBackgroundColor;}set{_setBackgroundColor = value;}}

	    //setChecked
	    public UKBool setChecked{get{return _setChecked;}set{_setChecked = value;}}

        public override void WriteTo(JceOutputStream _os)
        {
            _os.Write(setRect, 0);
            _os.Write(setInvisible, 1);
            _os.Write(setBackgroundColor, 2);
            _os.Write(setChecked, 3);
        }
        public override void ReadFrom(JceInputStream _is)
        {
            setRect = (UKRect)_is.Read(setRect, 0, false);
            setInvisible = (UKBool)_is.Read(setInvisible, 1, false);
            setBackgroundColor = (UKColor)_is.Read(setBackgroundColor, 2, false);
            setChecked = (UKBool)_is.Read(setChecked, 3, false);
        }
        public override void Display(StringBuilder _os, int _level)
        {
            JceDisplayer _ds = new JceDisplayer(_os, _level);
            _ds.Display(setRect, "setRect");
            _ds.Display(setInvisible, "setInvisible");
            _ds.Display(setBackgroundColor, "setBackgroundColor");
            _ds.Display(setChecked, "setChecked");
        }
    }
}
