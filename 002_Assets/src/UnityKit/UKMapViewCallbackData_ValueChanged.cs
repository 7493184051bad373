/*
 * Carries a map view's center coordinate, zoom level, top-left and bottom-right corners and two
 * zoom-limit flags as a Jce struct that can be written to a Jce stream, read back and rendered as
 * text. WriteTo, ReadFrom and Display all walk the same six properties in the same order, tags 0
 * through 5. A value written under a tag by WriteTo is read back into the same property by
 * ReadFrom.
 */
using System.Text;
using Wup.Jce;
using UnityKit;

namespace UnityKit
{
	public sealed class UKMapViewCallbackData_ValueChanged : JceStruct
	{
		public UKMapViewCallbackData_ValueChanged()
		{
		}

		public UKCoordinate centerCoordinate
		{
			get { return this._centerCoordinate; }
			set { this._centerCoordinate = value; }
		}

		public UKInt zoomLevel
		{
			get { return this._zoomLevel; }
			set { this._zoomLevel = value; }
		}

		public UKCoordinate leftTopCoordinate
		{
			get { return this._leftTopCoordinate; }
			set { this._leftTopCoordinate = value; }
		}

		public UKCoordinate rightBottomCoordinate
		{
			get { return this._rightBottomCoordinate; }
			set { this._rightBottomCoordinate = value; }
		}

		public UKBool reachToMinZoomLevel
		{
			get { return this._reachToMinZoomLevel; }
			set { this._reachToMinZoomLevel = value; }
		}

		public UKBool reachToMaxZoomLevel
		{
			get { return this._reachToMaxZoomLevel; }
			set { this._reachToMaxZoomLevel = value; }
		}

		/// <summary>
		/// Each property goes out under a fixed tag number. These tags are the wire layout shared
		/// with ReadFrom, so renumbering one side alone puts values into the wrong property when
		/// they are read.
		/// </summary>
		public override void WriteTo(JceOutputStream _os)
		{
			_os.Write(this.centerCoordinate, 0);
			_os.Write(this.zoomLevel, 1);
			_os.Write(this.leftTopCoordinate, 2);
			_os.Write(this.rightBottomCoordinate, 3);
			_os.Write(this.reachToMinZoomLevel, 4);
			_os.Write(this.reachToMaxZoomLevel, 5);
		}

		/// <summary>
		/// All six tags are read with true as the third argument. Each property's current value is
		/// passed in as the first argument, and the cast result replaces it.
		/// </summary>
		public override void ReadFrom(JceInputStream _is)
		{
			this.centerCoordinate = (UKCoordinate) _is.Read<UKCoordinate>(this.centerCoordinate, 0, true);
			this.zoomLevel = (UKInt) _is.Read<UKInt>(this.zoomLevel, 1, true);
			this.leftTopCoordinate = (UKCoordinate) _is.Read<UKCoordinate>(this.leftTopCoordinate, 2, true);
			this.rightBottomCoordinate = (UKCoordinate) _is.Read<UKCoordinate>(this.rightBottomCoordinate, 3, true);
			this.reachToMinZoomLevel = (UKBool) _is.Read<UKBool>(this.reachToMinZoomLevel, 4, true);
			this.reachToMaxZoomLevel = (UKBool) _is.Read<UKBool>(this.reachToMaxZoomLevel, 5, true);
		}

		public override void Display(StringBuilder _os, int _level)
		{
			JceDisplayer _ds = new JceDisplayer (_os, _level);
			_ds.Display(this.centerCoordinate, "centerCoordinate");
			_ds.Display(this.zoomLevel, "zoomLevel");
			_ds.Display(this.leftTopCoordinate, "leftTopCoordinate");
			_ds.Display(this.rightBottomCoordinate, "rightBottomCoordinate");
			_ds.Display(this.reachToMinZoomLevel, "reachToMinZoomLevel");
			_ds.Display(this.reachToMaxZoomLevel, "reachToMaxZoomLevel");
		}

		UKCoordinate _centerCoordinate;
		UKInt _zoomLevel;
		UKCoordinate _leftTopCoordinate;
		UKCoordinate _rightBottomCoordinate;
		UKBool _reachToMinZoomLevel;
		UKBool _reachToMaxZoomLevel;
	}
	
}
