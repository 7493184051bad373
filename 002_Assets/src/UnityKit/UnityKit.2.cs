/*
 * Defines Jce-serializable messages for a scene release call, a screenshot call, and a table view
 * with its click callback, per-row data and shared row style. Each struct keeps its fields behind
 * plain get/set properties and overrides three JceStruct hooks: WriteTo emits each field under a
 * fixed numeric tag, ReadFrom reads the same tags back, and Display prints them by name through
 * JceDisplayer. A UKTableView nests one UKTableViewCellStyle and a list of UKTableViewCellData, so
 * writing or reading a table passes those structs through the same stream. The tag numbers are the
 * wire contract, so WriteTo and ReadFrom of a type must keep the same tag for the same field.
 */
using System.Collections.Generic;
using System.Text;
using Wup.Jce;


namespace UnityKit {
    //场景相关
    public sealed class UKSceneMethod_release : JceStruct {

        /// <summary>
        /// A plain int, so it is 0 on a new instance unless set, which is the value the backend
        /// expects.
        /// </summary>
        int _reserved;


        //_reserved是保留参数，用来在未来可能增加参数，后端检查改值必须要为0；其构造方法如下：
        public UKSceneMethod_release ()
        {
            
        }



        public int reserved {
            get {
                return _reserved;
            }

            set {
                _reserved = value;
            }
        }




        /// <summary>
        /// Tag 0 must match the tag ReadFrom uses; renumbering it breaks decoding for any peer
        /// still on the old number.
        /// </summary>
        public override void WriteTo(JceOutputStream _os)
        {
            _os.Write(this.reserved, 0);
        }





        /// <summary>
        /// The true flag marks tag 0 as required. Read returns an object, so the cast back to int
        /// is needed before assigning.
        /// </summary>
        public override void ReadFrom(JceInputStream _is)
        {
            this.reserved = (int)_is.Read(this.reserved, 0, true);
        }




        /// <summary>
        /// Text output only; it plays no part in WriteTo or ReadFrom.
        /// </summary>
        public override void Display(StringBuilder _os, int _level)
        {
            JceDisplayer _ds = new JceDisplayer(_os, _level);
            _ds.Display(this.reserved, "reserved");
        }
    }



    public sealed class UKSceneMethod_screenShot : JceStruct {

        int _reserved;
        /// <summary>
        /// Being an int, imageType starts at 0, which the comment above gives as jpg, so a
        /// screenshot request left unset asks for jpg.
        /// </summary>
        int _imageType;
        UKFloat _scale;


        //_reserved是保留参数，用来在未来可能增加参数，后端检查改值必须要为0；imageType只支持0-jpg；scale只支持0-1；其构造方法如下：
        public UKSceneMethod_screenShot ()
        {
            
        }

        public int reserved {
            get {
                return _reserved;
            }

            set {
                _reserved = value;
            }
        }

        public int imageType {
            get {
                return _imageType;
            }

            set {
                _imageType = value;
            }
        }

        public UKFloat scale {
            get {
                return _scale;
            }

            set {
                _scale = value;
            }
        }




        /// <summary>
        /// Tags 0 to 2 follow field order. Any parameter added later needs a fresh tag above 2
        /// rather than reusing one of these.
        /// </summary>
        public override void WriteTo(JceOutputStream _os)
        {
            _os.Write(this.reserved, 0);
            _os.Write(this.imageType, 1);
            _os.Write(this.scale, 2);
        }


        /// <summary>
        /// Only reserved is required. imageType and scale are optional, and each Read is handed the
        /// current value, so a message carrying just tag 0 still decodes and leaves those two as
        /// they were.
        /// </summary>
        public override void ReadFrom(JceInputStream _is)
        {
            this.reserved = (int)_is.Read(this.reserved, 0, true);
            this.imageType = (int)_is.Read(this.imageType, 1, false);
            this.scale = (UKFloat)_is.Read(this.scale, 2, false);
        }



        /// <summary>
        /// Field names printed here match the property names, not the tag numbers.
        /// </summary>
        public override void Display(StringBuilder _os, int _level)
        {
            JceDisplayer _ds = new JceDisplayer(_os, _level);
            _ds.Display(this.reserved, "reserved");
            _ds.Display(this.imageType, "imageType");
            _ds.Display(this.scale, "scale");
        }
    }



    public sealed class UKTableView : JceStruct {

        UKInt _id;
        UKInt _zIndex;
        UKRect _rect;
        UKBool _invisible;
        UKColor _backgroundColor;
        UKImage _backgroundImage;
        UKColor _seperatorColor;
        UKInt _rowHeight;
        UKBool _selectedStatusEnabled;
        /// <summary>
        /// One style object covers every row, while each entry of cellDatas carries only that row's
        /// own texts and images.
        /// </summary>
        UKTableViewCellStyle _cellStyle;
        List<UKTableViewCellData> _cellDatas;

        //id是ui对象本地唯一编号，根据id获取取ui结构体对象。
        //zIndex是绘制优先级。
        //rowHeight是表格视图行的高度，单位是像素，必须大于0。
        //cellStyle是行的通用样式，各行共用以节约带宽。
        //cellDatas是表格各行的数据，cellDatas.size()代表行数。


        public UKInt id {
            get {
                return _id;
            }

            set {
                _id = value;
            }
        }

        public UKInt zIndex {
            get {
                return _zIndex;
            }

            set {
                _zIndex = value;
            }
        }

        public UKRect rect {
            get {
                return _rect;
            }

            set {
                _rect = value;
            }
        }

        public UKBool invisible {
            get {
                return _invisible;
            }

            set {
                _invisible = value;
            }
        }

        public UKColor backgroundColor {
            get {
                return _backgroundColor;
            }

            set {
                _backgroundColor = value;
            }
        }

        public UKImage backgroundImage {
            get {
                return _backgroundImage;
            }

            set {
                _backgroundImage = value;
            }
        }

        public UKColor seperatorColor {
            get {
                return _seperatorColor;
            }

            set {
                _seperatorColor = value;
            }
        }

        public UKInt rowHeight {
            get {
                return _rowHeight;
            }

            set {
                _rowHeight = value;
            }
        }

        public UKBool selectedStatusEnabled {
            get {
                return _selectedStatusEnabled;
            }

            set {
                _selectedStatusEnabled = value;
            }
        }

        public UKTableViewCellStyle cellStyle {
            get {
                return _cellStyle;
            }

            set {
                _cellStyle = value;
            }
        }

        public List<UKTableViewCellData> cellDatas {
            get {
                return _cellDatas;
            }

            set {
                _cellDatas = value;
            }
        }




        /// <summary>
        /// Writes the eleven fields under tags 0 to 10 in declaration order. cellStyle goes once
        /// per table and cellDatas as one list, so each extra row costs only its own data.
        /// </summary>
        public override void WriteTo(JceOutputStream _os)
        {
            _os.Write(this.id, 0);
            _os.Write(this.zIndex, 1);
            _os.Write(this.rect, 2);
            _os.Write(this.invisible, 3);
            _os.Write(this.backgroundColor, 4);
            _os.Write(this.backgroundImage, 5);
            _os.Write(this.seperatorColor, 6);
            _os.Write(this.rowHeight, 7);
            _os.Write(this.selectedStatusEnabled, 8);
            _os.Write(this.cellStyle, 9);
            _os.Write(this.cellDatas, 10);
        }




        /// <summary>
        /// The required tags are 0 id, 2 rect, 7 rowHeight, 9 cellStyle and 10 cellDatas; the other
        /// six are optional. For example, a table sent with only those five tags decodes with
        /// zIndex, invisible, both colors, backgroundImage and selectedStatusEnabled keeping their
        /// previous values.
        /// </summary>
        public override void ReadFrom(JceInputStream _is)
        {
            this.id = (UKInt)_is.Read(this.id, 0, true);
            this.zIndex = (UKInt)_is.Read(this.zIndex, 1, false);
            this.rect = (UKRect)_is.Read(this.rect, 2, true);
            this.invisible = (UKBool)_is.Read(this.invisible, 3, false);
            this.backgroundColor = (UKColor)_is.Read(this.backgroundColor, 4, false);
            this.backgroundImage = (UKImage)_is.Read(this.backgroundImage, 5, false);
            this.seperatorColor = (UKColor)_is.Read(this.seperatorColor, 6, false);
            this.rowHeight = (UKInt)_is.Read(this.rowHeight, 7, true);
            this.selectedStatusEnabled = (UKBool)_is.Read(this.selectedStatusEnabled, 8, false);
            this.cellStyle = (UKTableViewCellStyle)_is.Read(this.cellStyle, 9, true);
            this.cellDatas = (List<UKTableViewCellData>)_is.Read(this.cellDatas, 10, true);
        }




        /// <summary>
        /// Names are printed as spelled in the properties, seperatorColor included, so text output
        /// can be searched against the code.
        /// </summary>
        public override void Display(StringBuilder _os, int _level)
        {
            JceDisplayer _ds = new JceDisplayer(_os, _level);
            _ds.Display(this.id, "id");
            _ds.Display(this.zIndex, "zIndex");
            _ds.Display(this.rect, "rect");
            _ds.Display(this.invisible, "invisible");
            _ds.Display(this.backgroundColor, "backgroundColor");
            _ds.Display(this.backgroundImage, "backgroundImage");
            _ds.Display(this.seperatorColor, "seperatorColor");
            _ds.Display(this.rowHeight, "rowHeight");
            _ds.Display(this.selectedStatusEnabled, "selectedStatusEnabled");
            _ds.Display(this.cellStyle, "cellStyle");
            _ds.Display(this.cellDatas, "cellDatas");
        }
    };



    public sealed class UKTableViewCallbackData_Clicked : JceStruct {

        /// <summary>
        /// The single payload of a table click callback, written and read under tag 0.
        /// </summary>
        UKInt _idx;


        public UKInt idx {
            get {
                return _idx;
            }

            set {
                _idx = value;
            }
        }




        public override void WriteTo(JceOutputStream _os)
        {
            _os.Write(this.idx, 0);
        }




        public override void ReadFrom(JceInputStream _is)
        {
            // Required, so a click message must carry tag 0 to decode fully.
            this.idx = (UKInt)_is.Read(this.idx, 0, true);
        }




        public override void Display(StringBuilder _os, int _level)
        {
            JceDisplayer _ds = new JceDisplayer(_os, _level);
            _ds.Display(this.idx, "idx");
        }
    };


    //表格相关
    public sealed class UKTableViewCellData : JceStruct {

        /// <summary>
        /// The order of this list is what the index numbers in the comment below count from, so
        /// reordering it changes which text each position refers to.
        /// </summary>
        List<UKString> _texts;
        List<UKImage> _images;

        //texts.size()代表cell里的文字个数，idxText代表的是一维数组中该文字的index，从0开始。
        //images.size()代表cell里的图片个数，idxImage代表的是一维数组中该图片的index，从0开始。


        public List<UKString> texts {
            get {
                return _texts;
            }

            set {
                _texts = value;
            }
        }

        public List<UKImage> images {
            get {
                return _images;
            }

            set {
                _images = value;
            }
        }




        /// <summary>
        /// Tags here are local to this struct: tag 0 is texts, unrelated to tag 0 of UKTableView,
        /// because each nested struct is written with its own tag set.
        /// </summary>
        public override void WriteTo(JceOutputStream _os)
        {
            _os.Write(this.texts, 0);
            _os.Write(this.images, 1);
        }




        /// <summary>
        /// Both tags are optional, so a row with no images can leave out tag 1 and images keeps
        /// whatever value it held before the call.
        /// </summary>
        public override void ReadFrom(JceInputStream _is)
        {
            this.texts = (List<UKString>)_is.Read(this.texts, 0, false);
            this.images = (List<UKImage>)_is.Read(this.images, 1, false);
        }




        /// <summary>
        /// Prints both lists under their property names at the given indent level.
        /// </summary>
        public override void Display(StringBuilder _os, int _level)
        {
            JceDisplayer _ds = new JceDisplayer(_os, _level);
            _ds.Display(this.texts, "texts");
            _ds.Display(this.images, "images");
        }
    };



    public sealed class UKTableViewCellStyle : JceStruct {

        UKTriStateImage _backgroundImage;
        /// <summary>
        /// The layout of a row's texts comes from these labels, while the text content itself comes
        /// from each row's UKTableViewCellData.
        /// </summary>
        List<UKLabel> _labels;
        List<UKImageView> _imageViews;


        //backgroundImage，图片数组，支持正常、高亮、选中3种状态。各行共用以节约带宽。
        //labels是文字标签属性数组，各行共用以节约带宽。Label的dataID必须为0
        //imageViews是指定idxImage的个数和位置等属性数组，各行共用以节约带宽。ImageView的dataID必须为0

        public UKTriStateImage backgroundImage {
            get {
                return _backgroundImage;
            }

            set {
                _backgroundImage = value;
            }
        }

        public List<UKLabel> labels {
            get {
                return _labels;
            }

            set {
                _labels = value;
            }
        }

        public List<UKImageView> imageViews {
            get {
                return _imageViews;
            }

            set {
                _imageViews = value;
            }
        }




        /// <summary>
        /// backgroundImage, labels and imageViews take tags 0, 1 and 2. Changing any of them also
        /// changes what every row of a table decodes as its style.
        /// </summary>
        public override void WriteTo(JceOutputStream _os)
        {
            _os.Write(this.backgroundImage, 0);
            _os.Write(this.labels, 1);
            _os.Write(this.imageViews, 2);
        }




        /// <summary>
        /// All three fields are optional, so a style with none of them set still decodes, with each
        /// field keeping its previous value.
        /// </summary>
        public override void ReadFrom(JceInputStream _is)
        {
            this.backgroundImage = (UKTriStateImage)_is.Read(this.backgroundImage, 0, false);
            this.labels = (List<UKLabel>)_is.Read(this.labels, 1, false);
            this.imageViews = (List<UKImageView>)_is.Read(this.imageViews, 2, false);
        }




        /// <summary>
        /// Indent level _level is passed straight to JceDisplayer, so nested output lines up under
        /// the enclosing table's cellStyle entry.
        /// </summary>
        public override void Display(StringBuilder _os, int _level)
        {
            JceDisplayer _ds = new JceDisplayer(_os, _level);
            _ds.Display(this.backgroundImage, "backgroundImage");
            _ds.Display(this.labels, "labels");
            _ds.Display(this.imageViews, "imageViews");
        }
    };
}
