/*
 * Plain data holders for map drawing (offsets, rectangles, sizes, three-state colors and images,
 * marker icons, info windows, and table-cell style and content), plus one exception type that
 * carries a message. Every class keeps its values in private fields behind properties. Each
 * constructor and accessor first checks a static XLua.DelegateBridge for that member: if one is
 * present, the call goes to it with the instance and arguments; if it is null, the ordinary C#
 * body runs. The bridges are static, so one bridge affects every instance of its class, and each
 * class has its own set. Constructors assign through the public setters before calling their own
 * constructor bridge, so setter bridges also run during construction.
 */
namespace Brivanix.Map
{
	/// <summary>
	/// Holds an integer x and y with no range checks, so zero and negative values pass through
	/// unchanged; AMarkerIcon and AMarkerInfoWindow hold instances of it.
	/// </summary>
	public class AOffset
	{
		/// <summary>
		/// Only the plain setter writes this field. While a set_x bridge is installed, the C#
		/// setter leaves it untouched, so the plain getter keeps returning the old value (0 for a
		/// fresh object).
		/// </summary>
		private int m_x;
		private int m_y;
		/// <summary>
		/// There is one bridge per accessor plus one for the constructor; null means the C# body
		/// runs. Getter and setter bridges are independent, so installing only get_x leaves writes
		/// going to m_x while reads come from the bridge.
		/// </summary>
		private static XLua.DelegateBridge _c__Hotfix0_ctor;
		private static XLua.DelegateBridge __Hotfix0_get_x;
		private static XLua.DelegateBridge __Hotfix0_set_x;
		private static XLua.DelegateBridge __Hotfix0_get_y;
		private static XLua.DelegateBridge __Hotfix0_set_y;
		/// <summary>
		/// Worked example with no bridges: new AOffset(3, -2) stores m_x = 3 and m_y = -2 through
		/// the setters, and the getters then return 3 and -2.
		/// </summary>
		public AOffset(int x, int y)
		{
			// The this. qualifier is required because the parameters shadow the properties;
			// without it, the parameter would be assigned to itself and both fields would stay 0.
			this.x = x;
			this.y = y;
			// The parameters are captured after the property assignments, so the constructor
			// bridge receives the arguments as passed, even if a setter or getter bridge changed
			// what the properties now report.
			int _p0 = x;
			int _p1 = y;
			// The constructor bridge runs last, after both setters, so it sees an initialized
			// object and cannot undo the assignments above. It adds to the C# body, whereas the
			// accessor bridges replace it.
			XLua.DelegateBridge _gen_Hfunc = _c__Hotfix0_ctor;
			if (_gen_Hfunc != null)
			{
				_gen_Hfunc.__Gen_Delegate_Imp97(this, _p0, _p1);
			}
		}
		/// <summary>
		/// When a get_x bridge exists, its result is returned and m_x is ignored; otherwise m_x is
		/// returned.
		/// </summary>
		public int x
		{
			get
			{
				XLua.DelegateBridge _gen_Hfunc = __Hotfix0_get_x;
				if (_gen_Hfunc != null)
				{
					return _gen_Hfunc.__Gen_Delegate_Imp131(this);
				}
				return   m_x;
			}
			// The else branch matters: with a set_x bridge present, m_x is not written at all, so
			// the bridge alone decides where the value goes.
			set
			{
				int _p0 = value;
				XLua.DelegateBridge _gen_Hfunc = __Hotfix0_set_x;
				if (_gen_Hfunc != null)
				{
					_gen_Hfunc.__Gen_Delegate_Imp98(this, _p0);
				}
				else
				{
					 m_x = value;
				}
			}
		}
		public int y
		{
			get
			{
				XLua.DelegateBridge _gen_Hfunc = __Hotfix0_get_y;
				if (_gen_Hfunc != null)
				{
					return _gen_Hfunc.__Gen_Delegate_Imp131(this);
				}
				return   m_y;
			}
			set
			{
				int _p0 = value;
				XLua.DelegateBridge _gen_Hfunc = __Hotfix0_set_y;
				if (_gen_Hfunc != null)
				{
					_gen_Hfunc.__Gen_Delegate_Imp98(this, _p0);
				}
				else
				{
					 m_y = value;
				}
			}
		}
	}
	/// <summary>
	/// Pairs an APoint origin with an ASize. ASize is a class, so the rectangle holds the caller's
	/// instance, and changing that instance's Width or Height later also changes this rectangle's
	/// size.
	/// </summary>
	public class ARect
	{
		private APoint m_origin;
		private ASize m_size;
		private static XLua.DelegateBridge _c__Hotfix0_ctor;
		private static XLua.DelegateBridge __Hotfix0_get_Origin;
		private static XLua.DelegateBridge __Hotfix0_set_Origin;
		private static XLua.DelegateBridge __Hotfix0_get_Size;
		private static XLua.DelegateBridge __Hotfix0_set_Size;
		/// <summary>
		/// As in the other constructors, Origin and then Size go through their setters and any
		/// setter bridges first. The constructor bridge then gets the original origin and size.
		/// </summary>
		public ARect(APoint origin, ASize size)
		{
			Origin = origin;
			Size = size;
			APoint _p0 = origin;
			ASize _p1 = size;
			XLua.DelegateBridge _gen_Hfunc = _c__Hotfix0_ctor;
			if (_gen_Hfunc != null)
			{
				_gen_Hfunc.__Gen_Delegate_Imp121(this, _p0, _p1);
			}
		}
		public APoint Origin
		{
			get
			{
				XLua.DelegateBridge _gen_Hfunc = __Hotfix0_get_Origin;
				if (_gen_Hfunc != null)
				{
					return _gen_Hfunc.__Gen_Delegate_Imp1041(this);
				}
				return   m_origin;
			}
			set
			{
				APoint _p0 = value;
				XLua.DelegateBridge _gen_Hfunc = __Hotfix0_set_Origin;
				if (_gen_Hfunc != null)
				{
					_gen_Hfunc.__Gen_Delegate_Imp92(this, _p0);
				}
				else
				{
					 m_origin = value;
				}
			}
		}
		/// <summary>
		/// The returned ASize is the stored object itself, so writing Width or Height on it
		/// modifies this rectangle and anything else sharing that instance.
		/// </summary>
		public ASize Size
		{
			get
			{
				XLua.DelegateBridge _gen_Hfunc = __Hotfix0_get_Size;
				if (_gen_Hfunc != null)
				{
					return _gen_Hfunc.__Gen_Delegate_Imp1016(this);
				}
				return   m_size;
			}
			set
			{
				ASize _p0 = value;
				XLua.DelegateBridge _gen_Hfunc = __Hotfix0_set_Size;
				if (_gen_Hfunc != null)
				{
					_gen_Hfunc.__Gen_Delegate_Imp92(this, _p0);
				}
				else
				{
					 m_size = value;
				}
			}
		}
	}
	/// <summary>
	/// Holds an integer width and height; neither the constructor nor the setters validate them, so
	/// zero or negative sizes are stored as given.
	/// </summary>
	public class ASize
	{
		private int m_width;
		private int m_height;
		private static XLua.DelegateBridge _c__Hotfix0_ctor;
		private static XLua.DelegateBridge __Hotfix0_get_Width;
		private static XLua.DelegateBridge __Hotfix0_set_Width;
		private static XLua.DelegateBridge __Hotfix0_get_Height;
		private static XLua.DelegateBridge __Hotfix0_set_Height;
		/// <summary>
		/// Here the parameter names differ in case from the properties, so the unqualified Width =
		/// width needs no this. qualifier, unlike in AOffset.
		/// </summary>
		public ASize(int width, int height)
		{
			Width = width;
			Height = height;
			int _p0 = width;
			int _p1 = height;
			XLua.DelegateBridge _gen_Hfunc = _c__Hotfix0_ctor;
			if (_gen_Hfunc != null)
			{
				_gen_Hfunc.__Gen_Delegate_Imp97(this, _p0, _p1);
			}
		}
		/// <summary>
		/// With no bridges, new ASize(10, 20).Width returns 10 from m_width. If a set_Width bridge
		/// is installed afterwards, later writes skip m_width, and the plain getter keeps returning
		/// 10.
		/// </summary>
		public int Width
		{
			get
			{
				XLua.DelegateBridge _gen_Hfunc = __Hotfix0_get_Width;
				if (_gen_Hfunc != null)
				{
					return _gen_Hfunc.__Gen_Delegate_Imp131(this);
				}
				return   m_width;
			}
			set
			{
				int _p0 = value;
				XLua.DelegateBridge _gen_Hfunc = __Hotfix0_set_Width;
				if (_gen_Hfunc != null)
				{
					_gen_Hfunc.__Gen_Delegate_Imp98(this, _p0);
				}
				else
				{
					 m_width = value;
				}
			}
		}
		/// <summary>
		/// Height mirrors Width: the get bridge overrides reads, and the set bridge replaces the
		/// write to m_height.
		/// </summary>
		public int Height
		{
			get
			{
				XLua.DelegateBridge _gen_Hfunc = __Hotfix0_get_Height;
				if (_gen_Hfunc != null)
				{
					return _gen_Hfunc.__Gen_Delegate_Imp131(this);
				}
				return   m_height;
			}
			set
			{
				int _p0 = value;
				XLua.DelegateBridge _gen_Hfunc = __Hotfix0_set_Height;
				if (_gen_Hfunc != null)
				{
					_gen_Hfunc.__Gen_Delegate_Imp98(this, _p0);
				}
				else
				{
					 m_height = value;
				}
			}
		}
	}
	/// <summary>
	/// Groups three colors, one each for normal, highlighted and disabled. Each slot is read and
	/// written independently, and nothing here selects one of them by state.
	/// </summary>
	public class ATriStateColor
	{
		private AColor m_normalColor;
		private AColor m_highlightedColor;
		private AColor m_disabledColor;
		private static XLua.DelegateBridge _c__Hotfix0_ctor;
		private static XLua.DelegateBridge __Hotfix0_get_NormalColor;
		private static XLua.DelegateBridge __Hotfix0_set_NormalColor;
		private static XLua.DelegateBridge __Hotfix0_get_HighlightedColor;
		private static XLua.DelegateBridge __Hotfix0_set_HighlightedColor;
		private static XLua.DelegateBridge __Hotfix0_get_DisabledColor;
		private static XLua.DelegateBridge __Hotfix0_set_DisabledColor;
		/// <summary>
		/// The setters run in the order normal, highlighted, disabled, so a setter bridge for a
		/// later color sees the earlier ones already stored. The constructor bridge then receives
		/// all three original arguments.
		/// </summary>
		public ATriStateColor(AColor normalColor, AColor highlightedColor, AColor disabledColor)
		{
			NormalColor = normalColor;
			HighlightedColor = highlightedColor;
			DisabledColor = disabledColor;
			AColor _p0 = normalColor;
			AColor _p1 = highlightedColor;
			AColor _p2 = disabledColor;
			XLua.DelegateBridge _gen_Hfunc = _c__Hotfix0_ctor;
			if (_gen_Hfunc != null)
			{
				_gen_Hfunc.__Gen_Delegate_Imp177(this, _p0, _p1, _p2);
			}
		}
		/// <summary>
		/// The three color getters differ only in which static bridge and backing field they
		/// consult.
		/// </summary>
		public AColor NormalColor
		{
			get
			{
				XLua.DelegateBridge _gen_Hfunc = __Hotfix0_get_NormalColor;
				if (_gen_Hfunc != null)
				{
					return _gen_Hfunc.__Gen_Delegate_Imp1004(this);
				}
				return   m_normalColor;
			}
			set
			{
				AColor _p0 = value;
				XLua.DelegateBridge _gen_Hfunc = __Hotfix0_set_NormalColor;
				if (_gen_Hfunc != null)
				{
					_gen_Hfunc.__Gen_Delegate_Imp92(this, _p0);
				}
				else
				{
					 m_normalColor = value;
				}
			}
		}
		public AColor HighlightedColor
		{
			get
			{
				XLua.DelegateBridge _gen_Hfunc = __Hotfix0_get_HighlightedColor;
				if (_gen_Hfunc != null)
				{
					return _gen_Hfunc.__Gen_Delegate_Imp1004(this);
				}
				return   m_highlightedColor;
			}
			set
			{
				AColor _p0 = value;
				XLua.DelegateBridge _gen_Hfunc = __Hotfix0_set_HighlightedColor;
				if (_gen_Hfunc != null)
				{
					_gen_Hfunc.__Gen_Delegate_Imp92(this, _p0);
				}
				else
				{
					 m_highlightedColor = value;
				}
			}
		}
		public AColor DisabledColor
		{
			get
			{
				XLua.DelegateBridge _gen_Hfunc = __Hotfix0_get_DisabledColor;
				if (_gen_Hfunc != null)
				{
					return _gen_Hfunc.__Gen_Delegate_Imp1004(this);
				}
				return   m_disabledColor;
			}
			set
			{
				AColor _p0 = value;
				XLua.DelegateBridge _gen_Hfunc = __Hotfix0_set_DisabledColor;
				if (_gen_Hfunc != null)
				{
					_gen_Hfunc.__Gen_Delegate_Imp92(this, _p0);
				}
				else
				{
					 m_disabledColor = value;
				}
			}
		}
	}
	/// <summary>
	/// Image counterpart of ATriStateColor, with the same three independent slots;
	/// ATableViewCellStyle holds one as BackgroundImage.
	/// </summary>
	public class ATriStateImage
	{
		private AImage m_normalImage;
		private AImage m_highlightedImage;
		private AImage m_disabledImage;
		private static XLua.DelegateBridge _c__Hotfix0_ctor;
		private static XLua.DelegateBridge __Hotfix0_get_NormalImage;
		private static XLua.DelegateBridge __Hotfix0_set_NormalImage;
		private static XLua.DelegateBridge __Hotfix0_get_HighlightedImage;
		private static XLua.DelegateBridge __Hotfix0_set_HighlightedImage;
		private static XLua.DelegateBridge __Hotfix0_get_DisabledImage;
		private static XLua.DelegateBridge __Hotfix0_set_DisabledImage;
		/// <summary>
		/// Any of the three images may be null. Nothing substitutes the normal image when a
		/// highlighted or disabled one is missing.
		/// </summary>
		public ATriStateImage(AImage normalImage, AImage highlightedImage, AImage disabledImage)
		{
			NormalImage = normalImage;
			HighlightedImage = highlightedImage;
			DisabledImage = disabledImage;
			AImage _p0 = normalImage;
			AImage _p1 = highlightedImage;
			AImage _p2 = disabledImage;
			XLua.DelegateBridge _gen_Hfunc = _c__Hotfix0_ctor;
			if (_gen_Hfunc != null)
			{
				_gen_Hfunc.__Gen_Delegate_Imp177(this, _p0, _p1, _p2);
			}
		}
		/// <summary>
		/// Returns the get_NormalImage bridge result when present, otherwise m_normalImage, which
		/// is null if null was passed to the constructor.
		/// </summary>
		public AImage NormalImage
		{
			get
			{
				XLua.DelegateBridge _gen_Hfunc = __Hotfix0_get_NormalImage;
				if (_gen_Hfunc != null)
				{
					return _gen_Hfunc.__Gen_Delegate_Imp1015(this);
				}
				return   m_normalImage;
			}
			set
			{
				AImage _p0 = value;
				XLua.DelegateBridge _gen_Hfunc = __Hotfix0_set_NormalImage;
				if (_gen_Hfunc != null)
				{
					_gen_Hfunc.__Gen_Delegate_Imp92(this, _p0);
				}
				else
				{
					 m_normalImage = value;
				}
			}
		}
		public AImage HighlightedImage
		{
			get
			{
				XLua.DelegateBridge _gen_Hfunc = __Hotfix0_get_HighlightedImage;
				if (_gen_Hfunc != null)
				{
					return _gen_Hfunc.__Gen_Delegate_Imp1015(this);
				}
				return   m_highlightedImage;
			}
			set
			{
				AImage _p0 = value;
				XLua.DelegateBridge _gen_Hfunc = __Hotfix0_set_HighlightedImage;
				if (_gen_Hfunc != null)
				{
					_gen_Hfunc.__Gen_Delegate_Imp92(this, _p0);
				}
				else
				{
					 m_highlightedImage = value;
				}
			}
		}
		public AImage DisabledImage
		{
			get
			{
				XLua.DelegateBridge _gen_Hfunc = __Hotfix0_get_DisabledImage;
				if (_gen_Hfunc != null)
				{
					return _gen_Hfunc.__Gen_Delegate_Imp1015(this);
				}
				return   m_disabledImage;
			}
			set
			{
				AImage _p0 = value;
				XLua.DelegateBridge _gen_Hfunc = __Hotfix0_set_DisabledImage;
				if (_gen_Hfunc != null)
				{
					_gen_Hfunc.__Gen_Delegate_Imp92(this, _p0);
				}
				else
				{
					 m_disabledImage = value;
				}
			}
		}
	}
	/// <summary>
	/// Combines a size, an offset, and lists of image views and labels. The lists are held by
	/// reference, so adding to the caller's list after construction also changes ImageViews or
	/// Labels here.
	/// </summary>
	public class AMarkerIcon
	{
		private System.Collections.Generic.List<IALabel> m_labels;
		private System.Collections.Generic.List<IAImageView> m_imageViews;
		private AOffset m_offset;
		private ASize m_size;
		private static XLua.DelegateBridge _c__Hotfix0_ctor;
		private static XLua.DelegateBridge __Hotfix0_get_Size;
		private static XLua.DelegateBridge __Hotfix0_set_Size;
		private static XLua.DelegateBridge __Hotfix0_get_Offset;
		private static XLua.DelegateBridge __Hotfix0_set_Offset;
		private static XLua.DelegateBridge __Hotfix0_get_ImageViews;
		private static XLua.DelegateBridge __Hotfix0_set_ImageViews;
		private static XLua.DelegateBridge __Hotfix0_get_Labels;
		private static XLua.DelegateBridge __Hotfix0_set_Labels;
		/// <summary>
		/// The setters run Size, Offset, ImageViews, Labels, which is the reverse of the field
		/// declarations. A setter bridge that reads another property during construction sees only
		/// the values already assigned.
		/// </summary>
		public AMarkerIcon(ASize size, AOffset offset, System.Collections.Generic.List<IAImageView> imageViews, System.Collections.Generic.List<IALabel> labels)
		{
			Size = size;
			Offset = offset;
			ImageViews = imageViews;
			Labels = labels;
			ASize _p0 = size;
			AOffset _p1 = offset;
			System.Collections.Generic.List<IAImageView> _p2 = imageViews;
			System.Collections.Generic.List<IALabel> _p3 = labels;
			XLua.DelegateBridge _gen_Hfunc = _c__Hotfix0_ctor;
			if (_gen_Hfunc != null)
			{
				_gen_Hfunc.__Gen_Delegate_Imp443(this, _p0, _p1, _p2, _p3);
			}
		}
		public ASize Size
		{
			get
			{
				XLua.DelegateBridge _gen_Hfunc = __Hotfix0_get_Size;
				if (_gen_Hfunc != null)
				{
					return _gen_Hfunc.__Gen_Delegate_Imp1016(this);
				}
				return   m_size;
			}
			set
			{
				ASize _p0 = value;
				XLua.DelegateBridge _gen_Hfunc = __Hotfix0_set_Size;
				if (_gen_Hfunc != null)
				{
					_gen_Hfunc.__Gen_Delegate_Imp92(this, _p0);
				}
				else
				{
					 m_size = value;
				}
			}
		}
		public AOffset Offset
		{
			get
			{
				XLua.DelegateBridge _gen_Hfunc = __Hotfix0_get_Offset;
				if (_gen_Hfunc != null)
				{
					return _gen_Hfunc.__Gen_Delegate_Imp1048(this);
				}
				return   m_offset;
			}
			set
			{
				AOffset _p0 = value;
				XLua.DelegateBridge _gen_Hfunc = __Hotfix0_set_Offset;
				if (_gen_Hfunc != null)
				{
					_gen_Hfunc.__Gen_Delegate_Imp92(this, _p0);
				}
				else
				{
					 m_offset = value;
				}
			}
		}
		/// <summary>
		/// Without a bridge, the getter returns the stored list itself, so callers can change the
		/// icon's image views through it. A null list from the constructor comes back as null.
		/// </summary>
		public System.Collections.Generic.List<IAImageView> ImageViews
		{
			get
			{
				XLua.DelegateBridge _gen_Hfunc = __Hotfix0_get_ImageViews;
				if (_gen_Hfunc != null)
				{
					return _gen_Hfunc.__Gen_Delegate_Imp1049(this);
				}
				return   m_imageViews;
			}
			set
			{
				System.Collections.Generic.List<IAImageView> _p0 = value;
				XLua.DelegateBridge _gen_Hfunc = __Hotfix0_set_ImageViews;
				if (_gen_Hfunc != null)
				{
					_gen_Hfunc.__Gen_Delegate_Imp92(this, _p0);
				}
				else
				{
					 m_imageViews = value;
				}
			}
		}
		/// <summary>
		/// Labels behaves like ImageViews: the same list reference, or null, is returned unless a
		/// get_Labels bridge supplies something else.
		/// </summary>
		public System.Collections.Generic.List<IALabel> Labels
		{
			get
			{
				XLua.DelegateBridge _gen_Hfunc = __Hotfix0_get_Labels;
				if (_gen_Hfunc != null)
				{
					return _gen_Hfunc.__Gen_Delegate_Imp1050(this);
				}
				return   m_labels;
			}
			set
			{
				System.Collections.Generic.List<IALabel> _p0 = value;
				XLua.DelegateBridge _gen_Hfunc = __Hotfix0_set_Labels;
				if (_gen_Hfunc != null)
				{
					_gen_Hfunc.__Gen_Delegate_Imp92(this, _p0);
				}
				else
				{
					 m_labels = value;
				}
			}
		}
	}
	/// <summary>
	/// Pairs an IATableView with an AOffset. AOffset is a class, so passing one offset object to
	/// both this window and an AMarkerIcon makes them share it, and a change to x or y shows in
	/// both.
	/// </summary>
	public class AMarkerInfoWindow
	{
		private AOffset m_offset;
		private IATableView m_tableView;
		private static XLua.DelegateBridge _c__Hotfix0_ctor;
		private static XLua.DelegateBridge __Hotfix0_get_TableView;
		private static XLua.DelegateBridge __Hotfix0_set_TableView;
		private static XLua.DelegateBridge __Hotfix0_get_Offset;
		private static XLua.DelegateBridge __Hotfix0_set_Offset;
		/// <summary>
		/// The parameters come as tableView then offset, while the fields are declared offset
		/// first. The setters and the constructor bridge both follow the parameter order.
		/// </summary>
		public AMarkerInfoWindow(IATableView tableView, AOffset offset)
		{
			TableView = tableView;
			Offset = offset;
			IATableView _p0 = tableView;
			AOffset _p1 = offset;
			XLua.DelegateBridge _gen_Hfunc = _c__Hotfix0_ctor;
			if (_gen_Hfunc != null)
			{
				_gen_Hfunc.__Gen_Delegate_Imp121(this, _p0, _p1);
			}
		}
		/// <summary>
		/// No null check is made, so a window built with a null table view returns null here unless
		/// a get_TableView bridge supplies one.
		/// </summary>
		public IATableView TableView
		{
			get
			{
				XLua.DelegateBridge _gen_Hfunc = __Hotfix0_get_TableView;
				if (_gen_Hfunc != null)
				{
					return _gen_Hfunc.__Gen_Delegate_Imp1051(this);
				}
				return   m_tableView;
			}
			set
			{
				IATableView _p0 = value;
				XLua.DelegateBridge _gen_Hfunc = __Hotfix0_set_TableView;
				if (_gen_Hfunc != null)
				{
					_gen_Hfunc.__Gen_Delegate_Imp92(this, _p0);
				}
				else
				{
					 m_tableView = value;
				}
			}
		}
		public AOffset Offset
		{
			get
			{
				XLua.DelegateBridge _gen_Hfunc = __Hotfix0_get_Offset;
				if (_gen_Hfunc != null)
				{
					return _gen_Hfunc.__Gen_Delegate_Imp1048(this);
				}
				return   m_offset;
			}
			set
			{
				AOffset _p0 = value;
				XLua.DelegateBridge _gen_Hfunc = __Hotfix0_set_Offset;
				if (_gen_Hfunc != null)
				{
					_gen_Hfunc.__Gen_Delegate_Imp92(this, _p0);
				}
				else
				{
					 m_offset = value;
				}
			}
		}
	}
	/// <summary>
	/// Style for a table cell: a three-state background image plus lists of label and image-view
	/// entries. ATableViewCellData separately holds lists of strings and AImage values.
	/// </summary>
	public class ATableViewCellStyle
	{
		private System.Collections.Generic.List<IAImageView> m_imageViews;
		private System.Collections.Generic.List<IALabel> m_labels;
		private ATriStateImage m_backgroundImage;
		private static XLua.DelegateBridge _c__Hotfix0_ctor;
		private static XLua.DelegateBridge __Hotfix0_get_BackgroundImage;
		private static XLua.DelegateBridge __Hotfix0_set_BackgroundImage;
		private static XLua.DelegateBridge __Hotfix0_get_Labels;
		private static XLua.DelegateBridge __Hotfix0_set_Labels;
		private static XLua.DelegateBridge __Hotfix0_get_ImageViews;
		private static XLua.DelegateBridge __Hotfix0_set_ImageViews;
		/// <summary>
		/// The ATriStateImage and both lists are stored by reference, so mutating any of them after
		/// construction changes this style. Note that labels come before imageViews here, the
		/// opposite of AMarkerIcon's constructor.
		/// </summary>
		public ATableViewCellStyle(ATriStateImage backgroundImage, System.Collections.Generic.List<IALabel> labels, System.Collections.Generic.List<IAImageView> imageViews)
		{
			BackgroundImage = backgroundImage;
			Labels = labels;
			ImageViews = imageViews;
			ATriStateImage _p0 = backgroundImage;
			System.Collections.Generic.List<IALabel> _p1 = labels;
			System.Collections.Generic.List<IAImageView> _p2 = imageViews;
			XLua.DelegateBridge _gen_Hfunc = _c__Hotfix0_ctor;
			if (_gen_Hfunc != null)
			{
				_gen_Hfunc.__Gen_Delegate_Imp177(this, _p0, _p1, _p2);
			}
		}
		/// <summary>
		/// Returns the shared ATriStateImage, so setting one of its images through this getter
		/// affects every style holding the same instance.
		/// </summary>
		public ATriStateImage BackgroundImage
		{
			get
			{
				XLua.DelegateBridge _gen_Hfunc = __Hotfix0_get_BackgroundImage;
				if (_gen_Hfunc != null)
				{
					return _gen_Hfunc.__Gen_Delegate_Imp1011(this);
				}
				return   m_backgroundImage;
			}
			set
			{
				ATriStateImage _p0 = value;
				XLua.DelegateBridge _gen_Hfunc = __Hotfix0_set_BackgroundImage;
				if (_gen_Hfunc != null)
				{
					_gen_Hfunc.__Gen_Delegate_Imp92(this, _p0);
				}
				else
				{
					 m_backgroundImage = value;
				}
			}
		}
		public System.Collections.Generic.List<IALabel> Labels
		{
			get
			{
				XLua.DelegateBridge _gen_Hfunc = __Hotfix0_get_Labels;
				if (_gen_Hfunc != null)
				{
					return _gen_Hfunc.__Gen_Delegate_Imp1050(this);
				}
				return   m_labels;
			}
			set
			{
				System.Collections.Generic.List<IALabel> _p0 = value;
				XLua.DelegateBridge _gen_Hfunc = __Hotfix0_set_Labels;
				if (_gen_Hfunc != null)
				{
					_gen_Hfunc.__Gen_Delegate_Imp92(this, _p0);
				}
				else
				{
					 m_labels = value;
				}
			}
		}
		public System.Collections.Generic.List<IAImageView> ImageViews
		{
			get
			{
				XLua.DelegateBridge _gen_Hfunc = __Hotfix0_get_ImageViews;
				if (_gen_Hfunc != null)
				{
					return _gen_Hfunc.__Gen_Delegate_Imp1049(this);
				}
				return   m_imageViews;
			}
			set
			{
				System.Collections.Generic.List<IAImageView> _p0 = value;
				XLua.DelegateBridge _gen_Hfunc = __Hotfix0_set_ImageViews;
				if (_gen_Hfunc != null)
				{
					_gen_Hfunc.__Gen_Delegate_Imp92(this, _p0);
				}
				else
				{
					 m_imageViews = value;
				}
			}
		}
	}
	/// <summary>
	/// Holds a list of strings and a list of AImage. Nothing checks that either list is non-null or
	/// that their lengths match, so any pairing by index is left to the code reading them.
	/// </summary>
	public class ATableViewCellData
	{
		private System.Collections.Generic.List<AImage> m_images;
		private System.Collections.Generic.List<string> m_texts;
		private static XLua.DelegateBridge _c__Hotfix0_ctor;
		private static XLua.DelegateBridge __Hotfix0_get_Texts;
		private static XLua.DelegateBridge __Hotfix0_set_Texts;
		private static XLua.DelegateBridge __Hotfix0_get_Images;
		private static XLua.DelegateBridge __Hotfix0_set_Images;
		/// <summary>
		/// Texts is assigned before Images, and the constructor bridge then receives texts and
		/// images in that same order.
		/// </summary>
		public ATableViewCellData(System.Collections.Generic.List<string> texts, System.Collections.Generic.List<AImage> images)
		{
			Texts = texts;
			Images = images;
			System.Collections.Generic.List<string> _p0 = texts;
			System.Collections.Generic.List<AImage> _p1 = images;
			XLua.DelegateBridge _gen_Hfunc = _c__Hotfix0_ctor;
			if (_gen_Hfunc != null)
			{
				_gen_Hfunc.__Gen_Delegate_Imp121(this, _p0, _p1);
			}
		}
		/// <summary>
		/// An empty list and null are both stored and returned unchanged, so readers must handle
		/// both.
		/// </summary>
		public System.Collections.Generic.List<string> Texts
		{
			get
			{
				XLua.DelegateBridge _gen_Hfunc = __Hotfix0_get_Texts;
				if (_gen_Hfunc != null)
				{
					return _gen_Hfunc.__Gen_Delegate_Imp720(this);
				}
				return   m_texts;
			}
			set
			{
				System.Collections.Generic.List<string> _p0 = value;
				XLua.DelegateBridge _gen_Hfunc = __Hotfix0_set_Texts;
				if (_gen_Hfunc != null)
				{
					_gen_Hfunc.__Gen_Delegate_Imp92(this, _p0);
				}
				else
				{
					 m_texts = value;
				}
			}
		}
		/// <summary>
		/// Images follows the same rule: the caller's list reference is kept, and edits to it after
		/// construction show here.
		/// </summary>
		public System.Collections.Generic.List<AImage> Images
		{
			get
			{
				XLua.DelegateBridge _gen_Hfunc = __Hotfix0_get_Images;
				if (_gen_Hfunc != null)
				{
					return _gen_Hfunc.__Gen_Delegate_Imp1052(this);
				}
				return   m_images;
			}
			set
			{
				System.Collections.Generic.List<AImage> _p0 = value;
				XLua.DelegateBridge _gen_Hfunc = __Hotfix0_set_Images;
				if (_gen_Hfunc != null)
				{
					_gen_Hfunc.__Gen_Delegate_Imp92(this, _p0);
				}
				else
				{
					 m_images = value;
				}
			}
		}
	}
}
namespace Wup.Jce
{
	/// <summary>
	/// Carries only a message string. The base System.Exception constructor stores str, and the
	/// class adds no data of its own besides the static constructor bridge.
	/// </summary>
	public class JceDecodeException : System.Exception
	{
		private static XLua.DelegateBridge _c__Hotfix0_ctor;
		/// <summary>
		/// base(str) runs before the body, so the message is already set on the exception when the
		/// constructor bridge is called with the same string.
		/// </summary>
		public JceDecodeException(string str)
			: base(str)
		{
			string _p0 = str;
			XLua.DelegateBridge _gen_Hfunc = _c__Hotfix0_ctor;
			if (_gen_Hfunc != null)
			{
				_gen_Hfunc.__Gen_Delegate_Imp92(this, _p0);
			}
		}
	}
}
