/*
 * Three serialisable UI records are defined here: a marker icon, a marker info window and a page
 * that groups many kinds of child views. Each one keeps its data in private fields behind plain
 * get/set properties. WriteTo sends each property to a Jce output stream under a fixed numeric
 * tag, and ReadFrom reads the same tags back. Display writes a named, indented text dump through
 * JceDisplayer. A tag number in WriteTo must match the same tag in ReadFrom, or a round trip puts
 * data into the wrong property.
 */
using System.Collections.Generic;
using System.Text;
using Wup.Jce;
using XLua;

namespace UnityKit
{
    /// <summary>
    /// The XLua Hotfix attribute marks this type so that Lua code can replace its methods at run
    /// time. The same holds for the other two classes here.
    /// </summary>
    [Hotfix]
    public sealed class UKMarkerIcon : JceStruct
    {
        /// <summary>
        /// Every backing field starts at its type's default. So the list fields stay null until a
        /// caller assigns a list or ReadFrom finds the tag in the stream.
        /// </summary>
        UKSize _size = default(UKSize);
        public UKSize size
        {
            get { return _size; }
            set { _size = value; }
        }

        UKOffset _offset = default(UKOffset);
        public UKOffset offset
        {
            get { return _offset; }
            set { _offset = value; }
        }

        List<UKImageView> _imageViews = default(List<UKImageView>);
        public List<UKImageView> imageViews
        {
            get { return _imageViews; }
            set { _imageViews = value; }
        }

        List<UKLabel> _labels = default(List<UKLabel>);
        public List<UKLabel> labels
        {
            get { return _labels; }
            set { _labels = value; }
        }

        /// <summary>
        /// Writes size, offset, imageViews and labels under tags 0 to 3, in tag order. Renumbering
        /// a tag here without the same change in ReadFrom breaks decoding of existing data.
        /// </summary>
        public override void WriteTo(JceOutputStream _os)
        {
            _os.Write(this.size, 0);
            _os.Write(this.offset, 1);
            _os.Write(this.imageViews, 2);
            _os.Write(this.labels, 3);
        }

        /// <summary>
        /// Only size, tag 0, is read with the required flag set to true. The other three tags pass
        /// false, and each call hands in the current property value as the fallback for an absent
        /// tag.
        /// </summary>
        public override void ReadFrom(JceInputStream _is)
        {
            this.size = (UKSize)_is.Read<UKSize>(this.size, 0, true);
            this.offset = (UKOffset)_is.Read<UKOffset>(this.offset, 1, false);
            this.imageViews = (List<UKImageView>)_is.Read<List<UKImageView>>(this.imageViews, 2, false);
            this.labels = (List<UKLabel>)_is.Read<List<UKLabel>>(this.labels, 3, false);
        }

        /// <summary>
        /// Prints the four properties in tag order, each under its property name, at the indent
        /// level given by _level.
        /// </summary>
        public override void Display(StringBuilder _os, int _level)
        {
            var _ds = new JceDisplayer(_os, _level);

            _ds.Display(this.size, "size");
            _ds.Display(this.offset, "offset");
            _ds.Display(this.imageViews, "imageViews");
            _ds.Display(this.labels, "labels");
        }
    }

    /// <summary>
    /// Pairs one table view with an offset, tagged 0 and 1. It follows the same write, read and
    /// display pattern as the icon record above.
    /// </summary>
    [Hotfix]
    public sealed class UKMarkerInfoWindow : JceStruct
    {
        UKTableView _tableView = default(UKTableView);
        public UKTableView tableView
        {
            get { return _tableView; }
            set { _tableView = value; }
        }

        UKOffset _offset = default(UKOffset);
        public UKOffset offset
        {
            get { return _offset; }
            set { _offset = value; }
        }

        public override void WriteTo(JceOutputStream _os)
        {
            _os.Write(this.tableView, 0);
            _os.Write(this.offset, 1);
        }

        public override void ReadFrom(JceInputStream _is)
        {
            // tableView is the required tag here, and offset is optional. A stream holding only
            // tag 0 leaves offset at the value it had before the call.
            this.tableView = (UKTableView)_is.Read<UKTableView>(this.tableView, 0, true);
            this.offset = (UKOffset)_is.Read<UKOffset>(this.offset, 1, false);
        }

        public override void Display(StringBuilder _os, int _level)
        {
            var _ds = new JceDisplayer(_os, _level);

            _ds.Display(this.tableView, "tableView");
            _ds.Display(this.offset, "offset");
        }
    }

    /// <summary>
    /// Describes one page: its identity, stacking order, rectangle, visibility and background
    /// colour. It also holds one list per kind of child view, nine lists in all, under tags 0 to
    /// 13.
    /// </summary>
    [Hotfix]
    public sealed class UKPage : JceStruct
    {
        /// <summary>
        /// id uses tag 0 and, together with rect, is one of the two fields that ReadFrom requires.
        /// </summary>
        UKInt _id = default(UKInt);
        public UKInt id
        {
            get { return _id; }
            set { _id = value; }
        }

        UKInt _zIndex = default(UKInt);
        public UKInt zIndex
        {
            get { return _zIndex; }
            set { _zIndex = value; }
        }

        UKRect _rect = default(UKRect);
        public UKRect rect
        {
            get { return _rect; }
            set { _rect = value; }
        }

        UKBool _invisible = default(UKBool);
        public UKBool invisible
        {
            get { return _invisible; }
            set { _invisible = value; }
        }

        UKColor _backgroundColor = default(UKColor);
        public UKColor backgroundColor
        {
            get { return _backgroundColor; }
            set { _backgroundColor = value; }
        }

        List<UKLabel> _labels = default(List<UKLabel>);
        public List<UKLabel> labels
        {
            get { return _labels; }
            set { _labels = value; }
        }

        List<UKButton> _buttons = default(List<UKButton>);
        public List<UKButton> buttons
        {
            get { return _buttons; }
            set { _buttons = value; }
        }

        List<UKImageView> _imageViews = default(List<UKImageView>);
        public List<UKImageView> imageViews
        {
            get { return _imageViews; }
            set { _imageViews = value; }
        }

        List<UKLoadingView> _loadingViews = default(List<UKLoadingView>);
        public List<UKLoadingView> loadingViews
        {
            get { return _loadingViews; }
            set { _loadingViews = value; }
        }

        List<UKMapView> _mapViews = default(List<UKMapView>);
        public List<UKMapView> mapViews
        {
            get { return _mapViews; }
            set { _mapViews = value; }
        }

        List<UKTableView> _tableViews = default(List<UKTableView>);
        public List<UKTableView> tableViews
        {
            get { return _tableViews; }
            set { _tableViews = value; }
        }

        List<UKTextBox> _textBoxes = default(List<UKTextBox>);
        public List<UKTextBox> textBoxes
        {
            get { return _textBoxes; }
            set { _textBoxes = value; }
        }

        List<UKCheckBox> _checkBoxes = default(List<UKCheckBox>);
        public List<UKCheckBox> checkBoxes
        {
            get { return _checkBoxes; }
            set { _checkBoxes = value; }
        }

        List<UKViewGroup> _viewGroups = default(List<UKViewGroup>);
        public List<UKViewGroup> viewGroups
        {
            get { return _viewGroups; }
            set { _viewGroups = value; }
        }

        /// <summary>
        /// The scalar fields come first under tags 0 to 4, and the nine child lists follow under
        /// tags 5 to 13. A new field needs an unused tag added to both this method and ReadFrom.
        /// </summary>
        public override void WriteTo(JceOutputStream _os)
        {
            _os.Write(this.id, 0);
            _os.Write(this.zIndex, 1);
            _os.Write(this.rect, 2);
            _os.Write(this.invisible, 3);
            _os.Write(this.backgroundColor, 4);
            _os.Write(this.labels, 5);
            _os.Write(this.buttons, 6);
            _os.Write(this.imageViews, 7);
            _os.Write(this.loadingViews, 8);
            _os.Write(this.mapViews, 9);
            _os.Write(this.tableViews, 10);
            _os.Write(this.textBoxes, 11);
            _os.Write(this.checkBoxes, 12);
            _os.Write(this.viewGroups, 13);
        }

        public override void ReadFrom(JceInputStream _is)
        {
            // id (tag 0) and rect (tag 2) are read with the required flag true, and tags 1 and 3
            // to 13 are optional. For example, a stream holding only tags 0 and 2 leaves zIndex,
            // invisible, backgroundColor and every list as they were.
            this.id = (UKInt)_is.Read<UKInt>(this.id, 0, true);
            this.zIndex = (UKInt)_is.Read<UKInt>(this.zIndex, 1, false);
            this.rect = (UKRect)_is.Read<UKRect>(this.rect, 2, true);
            this.invisible = (UKBool)_is.Read<UKBool>(this.invisible, 3, false);
            this.backgroundColor = (UKColor)_is.Read<UKColor>(this.backgroundColor, 4, false);
            this.labels = (List<UKLabel>)_is.Read<List<UKLabel>>(this.labels, 5, false);
            this.buttons = (List<UKButton>)_is.Read<List<UKButton>>(this.buttons, 6, false);
            this.imageViews = (List<UKImageView>)_is.Read<List<UKImageView>>(this.imageViews, 7, false);
            this.loadingViews = (List<UKLoadingView>)_is.Read<List<UKLoadingView>>(this.loadingViews, 8, false);
            this.mapViews = (List<UKMapView>)_is.Read<List<UKMapView>>(this.mapViews, 9, false);
            this.tableViews = (List<UKTableView>)_is.Read<List<UKTableView>>(this.tableViews, 10, false);
            this.textBoxes = (List<UKTextBox>)_is.Read<List<UKTextBox>>(this.textBoxes, 11, false);
            this.checkBoxes = (List<UKCheckBox>)_is.Read<List<UKCheckBox>>(this.checkBoxes, 12, false);
            this.viewGroups = (List<UKViewGroup>)_is.Read<List<UKViewGroup>>(this.viewGroups, 13, false);
        }

        /// <summary>
        /// Lists the fields in the same order as their tags, so the dump can be lined up with the
        /// serialised layout when debugging.
        /// </summary>
        public override void Display(StringBuilder _os, int _level)
        {
            var _ds = new JceDisplayer(_os, _level);

            _ds.Display(this.id, "id");
            _ds.Display(this.zIndex, "zIndex");
            _ds.Display(this.rect, "rect");
            _ds.Display(this.invisible, "invisible");
            _ds.Display(this.backgroundColor, "backgroundColor");
            _ds.Display(this.labels, "labels");
            _ds.Display(this.buttons, "buttons");
            _ds.Display(this.imageViews, "imageViews");
            _ds.Display(this.loadingViews, "loadingViews");
            _ds.Display(this.mapViews, "mapViews");
            _ds.Display(this.tableViews, "tableViews");
            _ds.Display(this.textBoxes, "textBoxes");
            _ds.Display(this.checkBoxes, "checkBoxes");
            _ds.Display(this.viewGroups, "viewGroups");
        }
    }
}
