/*
 * Describes an image view as Jce-serialisable data with six fields on tags 0 to 5, which are
 * written, read and displayed in one shared order.
 */
using Wup.Jce;
using System.Text;
using UnityEngine;
using UnityEngine.UI;
namespace UnityKit
{
    public sealed class UKImageView : JceStruct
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
        //image
        private UKImage _image;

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

	    //image
	    public UKImage image{get{return _image;}set{_image = value;}}

        /// <summary>
        /// The first five tags (id, zIndex, rect, invisible, backgroundColor) match the tags
        /// UKCheckBox uses for the same fields, and image takes tag 5.
        /// </summary>
        public override void WriteTo(JceOutputStream _os)
        {
            _os.Write(id, 0);
            _os.Write(zIndex, 1);
            _os.Write(rect, 2);
            _os.Write(invisible, 3);
            _os.Write(backgroundColor, 4);
            _os.Write(image, 5);
        }
        public override void ReadFrom(JceInputStream _is)
        {
            // As in the check box, only id (tag 0) and rect (tag 2) are read as required, while
            // zIndex, invisible, backgroundColor and image pass false. These tag numbers must stay
            // in step with WriteTo.
            id = (UKInt)_is.Read(id, 0, true);
            zIndex = (UKInt)_is.Read(zIndex, 1, false);
            rect = (UKRect)_is.Read(rect, 2, true);
            invisible = (UKBool)_is.Read(invisible, 3, false);
            backgroundColor = (UKColor)_is.Read(backgroundColor, 4, false);
            image = (UKImage)_is.Read(image, 5, false);
        }
        /// <summary>
        /// Lists the fields by name in tag order, indented to the given level through JceDisplayer.
        /// </summary>
        public override void Display(StringBuilder _os, int _level)
        {
            JceDisplayer _ds = new JceDisplayer(_os, _level);
            _ds.Display(id, "id");
            _ds.Display(zIndex, "zIndex");
            _ds.Display(rect, "rect");
            _ds.Display(invisible, "invisible");
            _ds.Display(backgroundColor, "backgroundColor");
            _ds.Display(image, "image");
        }
    }
}
