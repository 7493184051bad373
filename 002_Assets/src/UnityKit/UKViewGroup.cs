/*
 * Holds a container view's own attributes plus one list per child view kind, including nested
 * containers, so a whole view tree can be stored in one struct in the Jce tagged binary format.
 * WriteTo and ReadFrom pair every property with the same fixed numeric tag, 0 through 13. Both
 * methods must keep those numbers identical for a written group to read back into the same
 * properties. Display prints the same fields by name into a StringBuilder as readable text.
 */
using Wup.Jce;
using System.Text;
using System.Collections.Generic;

namespace UnityKit
{
    public sealed class UKViewGroup : JceStruct
    {
        public UKViewGroup()
        {
        }

        public UKInt id
        {
            get;
            set;
        }

        public UKInt zIndex
        {
            get;
            set;
        }

        public UKRect rect
        {
            get;
            set;
        }

        public UKBool invisible
        {
            get;
            set;
        }

        public UKColor backgroundColor
        {
            get;
            set;
        }

        public List<UKLabel> labels
        {
            get;
            set;
        }

        public List<UKButton> buttons
        {
            get;
            set;
        }

        public List<UKImageView> imageViews
        {
            get;
            set;
        }

        public List<UKLoadingView> loadingViews
        {
            get;
            set;
        }

        public List<UKMapView> mapViews
        {
            get;
            set;
        }

        public List<UKTableView> tableViews
        {
            get;
            set;
        }

        public List<UKTextBox> textBoxes
        {
            get;
            set;
        }

        public List<UKCheckBox> checkBoxes
        {
            get;
            set;
        }

        /// <summary>
        /// Child groups use this same type, so a group can contain groups to any depth, and
        /// reading, writing and display all recurse through this list.
        /// </summary>
        public List<UKViewGroup> viewGroups
        {
            get;
            set;
        }

        /// <summary>
        /// Writes in tag order. Scalar-like values are cast to JceStruct and lists to object so
        /// that the matching Write overload is chosen. Changing any tag number here without the
        /// same change in ReadFrom breaks the round trip, and it breaks reading of data that was
        /// already written.
        /// </summary>
        public override void WriteTo(JceOutputStream _os)
        {
            _os.Write((JceStruct)this.id, 0);
            _os.Write((JceStruct)this.zIndex, 1);
            _os.Write((JceStruct)this.rect, 2);
            _os.Write((JceStruct)this.invisible, 3);
            _os.Write((JceStruct)this.backgroundColor, 4);
            _os.Write((object)this.labels, 5);
            _os.Write((object)this.buttons, 6);
            _os.Write((object)this.imageViews, 7);
            _os.Write((object)this.loadingViews, 8);
            _os.Write((object)this.mapViews, 9);
            _os.Write((object)this.tableViews, 10);
            _os.Write((object)this.textBoxes, 11);
            _os.Write((object)this.checkBoxes, 12);
            _os.Write((object)this.viewGroups, 13);
        }

        public override void ReadFrom(JceInputStream _is)
        {
            // Only id (tag 0) and rect (tag 2) pass true for the required flag. Every other tag is
            // optional, so a stream holding just those two is enough to rebuild a group.
            this.id = (UKInt)_is.Read<UKInt>(this.id, 0, true);
            // Each Read is given the property's current value as its template, and its result is
            // cast back to the property's declared type.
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
            // Nested groups are decoded by this same ReadFrom, one level per nested list, so
            // nesting depth is limited only by the input.
            this.viewGroups = (List<UKViewGroup>)_is.Read<List<UKViewGroup>>(this.viewGroups, 13, false);
        }

        public override void Display(StringBuilder _os, int _level)
        {
            // Labels each value with its property name at indentation _level. For lists, the
            // generic argument is the element type, not the list type.
            JceDisplayer _jd = new JceDisplayer(_os, _level);
            _jd.Display<UKInt>(this.id, "id");
            _jd.Display<UKInt>(this.zIndex, "zIndex");
            _jd.Display<UKRect>(this.rect, "rect");
            _jd.Display<UKBool>(this.invisible, "invisible");
            _jd.Display<UKColor>(this.backgroundColor, "backgroundColor");
            _jd.Display<UKLabel>(this.labels, "labels");
            _jd.Display<UKButton>(this.buttons, "buttons");
            _jd.Display<UKImageView>(this.imageViews, "imageViews");
            _jd.Display<UKLoadingView>(this.loadingViews, "loadingViews");
            _jd.Display<UKMapView>(this.mapViews, "mapViews");
            _jd.Display<UKTableView>(this.tableViews, "tableViews");
            _jd.Display<UKTextBox>(this.textBoxes, "textBoxes");
            _jd.Display<UKCheckBox>(this.checkBoxes, "checkBoxes");
            _jd.Display<UKViewGroup>(this.viewGroups, "viewGroups");
        }
    }

}
