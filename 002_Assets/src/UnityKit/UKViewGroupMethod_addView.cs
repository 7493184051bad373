using System.Text;
using Wup.Jce;

namespace UnityKit
{
	/// <summary>
	/// Message for adding a view to a view group: nine element slots, each written and read under
	/// its own fixed tag.
	/// </summary>
	public sealed class UKViewGroupMethod_addView : JceStruct
	{
		private UKLabel _label;
		private UKButton _button;
		private UKImageView _imageView;
		private UKLoadingView _loadingView;
		private UKMapView _mapView;
		private UKTableView _tableView;
		private UKTextBox _textBox;
		private UKCheckBox _checkBox;
		private UKViewGroup _viewGroup;

		// Create an empty....
		public UKViewGroupMethod_addView()
		{
		}

		/// <summary>
		/// This method provides access to the private member field label.
		/// </summary>
		/// <value>Provides get(), set() methods of UKLabel label.</value>
		public UKLabel label
		{
			get
			{
				return this._label;
			}

			set
			{
				this._label = value;
			}
		}

		/// <summary>
		/// This method provides access to the private member field button.
		/// </summary>
		/// <value>Provides get(), set() methods of UKButton button.</value>
		public UKButton button
		{
			get
			{
				return this._button;
			}

			set
			{
				this._button = value;
			}
		}

		/// <summary>
		/// This method provides access to the private member field imageView.
		/// </summary>
		/// <value>Provides get(), set() methods of UKImageView imageView.</value>
		public UKImageView imageView
		{
			get
			{
				return this._imageView;
			}

			set
			{
				this._imageView = value;
			}
		}

		/// <summary>
		/// This method provides access to the private member field loadingView.
		/// </summary>
		/// <value>Provides get(), set() methods of UKLoadingView loadingView.</value>
		public UKLoadingView loadingView
		{
			get
			{
				return this._loadingView;
			}

			set
			{
				this._loadingView = value;
			}
		}

		/// <summary>
		/// This method provides access to the private member field mapView.
		/// </summary>
		/// <value>Provides get(), set() methods of UKMapView mapView.</value>
		public UKMapView mapView
		{
			get
			{
				return this._mapView;
			}

			set
			{
				this._mapView = value;
			}
		}

		/// <summary>
		/// This method provides access to the private member field tableView.
		/// </summary>
		/// <value>Provides get(), set() methods of UKTableView tableView.</value>
		public UKTableView tableView
		{
			get
			{
				return this._tableView;
			}

			set
			{
				this._tableView = value;
			}
		}

		/// <summary>
		/// This method provides access to the private member field textBox.
		/// </summary>
		/// <value>Provides get(), set() methods of UKTextBox textBox.</value>
		public UKTextBox textBox
		{
			get
			{
				return this._textBox;
			}

			set
			{
				this._textBox = value;
			}
		}

		/// <summary>
		/// This method provides access to the private member field checkBox.
		/// </summary>
		/// <value>Provides get(), set() methods of UKCheckBox checkBox.</value>
		public UKCheckBox checkBox
		{
			get
			{
				return this._checkBox;
			}

			set
			{
				this._checkBox = value;
			}
		}

		/// <summary>
		/// This method provides access to the private member field viewGroup.
		/// </summary>
		/// <value>Provides get(), set() methods of UKViewGroup viewGroup.</value>
		public UKViewGroup viewGroup
		{
			get
			{
				return this._viewGroup;
			}

			set
			{
				this._viewGroup = value;
			}
		}

		/// <summary>
		/// Serialize an object on JceStoutStream.
		/// </summary>
		/// <param name='_os'>
		/// JceStoutStream object
		/// </param>
		public override void WriteTo(JceOutputStream _os)
		{
			// Tags 0 to 8 identify each field in the binary data. ReadFrom uses the same numbers,
			// so renumbering or reusing a tag breaks reading data written earlier.
			_os.Write ((JceStruct) this.label, 0);
			_os.Write ((JceStruct) this.button, 1);
			_os.Write ((JceStruct) this.imageView, 2);
			_os.Write ((JceStruct) this.loadingView, 3);
			_os.Write ((JceStruct) this.mapView, 4);
			_os.Write ((JceStruct) this.tableView, 5);
			_os.Write ((JceStruct) this.textBox, 6);
			_os.Write ((JceStruct) this.checkBox, 7);
			_os.Write ((JceStruct) this.viewGroup, 8);
		}


		/// <summary>
		/// Initialize current object from a JceInputStream object.
		/// </summary>
		public override void ReadFrom(JceInputStream _is)
		{
			// Each field is read with the required flag set to false, and the current field value
			// is passed in as the read template. The result is cast to the field's type, so each
			// tag must always carry the type listed here.
			this.label = (UKLabel) _is.Read (this.label, 0, false);
			this.button = (UKButton) _is.Read (this.button, 1, false);
			this.imageView = (UKImageView) _is.Read (this.imageView, 2, false);
			this.loadingView = (UKLoadingView) _is.Read (this.loadingView, 3, false);
			this.mapView = (UKMapView) _is.Read (this.mapView, 4, false);
			this.tableView = (UKTableView) _is.Read (this.tableView, 5, false);
			this.textBox = (UKTextBox) _is.Read (this.textBox, 6, false);
			this.checkBox = (UKCheckBox) _is.Read (this.checkBox, 7, false);
			this.viewGroup = (UKViewGroup) _is.Read (this.viewGroup, 8, false);
		}
		

		/// <summary>
		/// Display a stringbuilder object.
		/// </summary>
		/// <param name='_os'>
		/// Stringbuilder object
		/// </param>
		/// <param name='_level'>
		/// Output setting
		/// </param>
		public override void Display(StringBuilder _os, int _level)
		{ 
			// Output follows tag order. The names passed here are display labels only and do not
			// change the binary format.
			JceDisplayer _out = new JceDisplayer (_os, _level);
			_out.Display (this.label, "label");
			_out.Display (this.button, "button");
			_out.Display (this.imageView, "imageView");
			_out.Display (this.loadingView, "loadingView");
			_out.Display (this.mapView, "mapView");
			_out.Display (this.tableView, "tableView");
			_out.Display (this.textBox, "textBox");
			_out.Display (this.checkBox, "checkBox");
			_out.Display (this.viewGroup, "viewGroup");
		}
	}
}
