/*
 * Groups nine map-view fields into one Jce struct: a rectangle, a bool, a color, a coordinate, an
 * int, a list of markers, a list of int IDs and two nested structs. WriteTo, ReadFrom and Display
 * walk the same nine properties in tag order 0 to 8. Unlike UKMarker and the callback data in this
 * document, ReadFrom passes false as the third argument for every tag.
 */
using System.Collections.Generic;
using System.Text;
using Wup.Jce;

namespace UnityKit
{
	public sealed class UKMapViewMethod : JceStruct
	{
		public UKMapViewMethod()
		{
		}

		public UKRect setRect
		{
			get { return this._setRect; }
			set { this._setRect = value; }
		}

		public UKBool setInvisible
		{
			get { return this._setInvisible; }
			set { this._setInvisible = value; }
		}

		public UKColor setBackgroundColor
		{
			get { return this._setBackgroundColor; }
			set { this._setBackgroundColor = value; }
		}

		public UKCoordinate setCenterCoordinate
		{
			get { return this._setCenterCoordinate; }
			set { this._setCenterCoordinate = value; }
		}

		public UKInt setZoomLevel
		{
			get { return this._setZoomLevel; }
			set { this._setZoomLevel = value; }
		}

		public List<UKMarker> addMarkers
		{
			get { return this._addMarkers; }
			set { this._addMarkers = value; }
		}

		public List<UKInt> removeMarkerByIDs
		{
			get { return this._removeMarkerByIDs; }
			set { this._removeMarkerByIDs = value; }
		}

		public UKMapViewMethod_clearAllMarkers clearAllMarkers
		{
			get { return this._clearAllMarkers; }
			set { this._clearAllMarkers = value; }
		}

		public UKMapViewMethod_setMarkerPosition setMarkerPosition
		{
			get { return this._setMarkerPosition; }
			set { this._setMarkerPosition = value; }
		}

		/// <summary>
		/// All nine properties are written without any check, each under a fixed tag. The lists at
		/// tags 5 and 6 hold UKMarker and UKInt elements, and ReadFrom must read them back as those
		/// same list types.
		/// </summary>
		public override void WriteTo(JceOutputStream _os)
		{
			_os.Write(this.setRect, 0);
			_os.Write(this.setInvisible, 1);
			_os.Write(this.setBackgroundColor, 2);
			_os.Write(this.setCenterCoordinate, 3);
			_os.Write(this.setZoomLevel, 4);
			_os.Write(this.addMarkers, 5);
			_os.Write(this.removeMarkerByIDs, 6);
			_os.Write(this.clearAllMarkers, 7);
			_os.Write(this.setMarkerPosition, 8);
		}

		/// <summary>
		/// Every tag is read with false as its flag, in contrast to the true used by UKMarker and
		/// the callback data. The current property value is passed as the first argument, and the
		/// cast result replaces it.
		/// </summary>
		public override void ReadFrom(JceInputStream _is)
		{
			this.setRect = (UKRect) _is.Read<UKRect>(this.setRect, 0, false);
			this.setInvisible = (UKBool) _is.Read<UKBool>(this.setInvisible, 1, false);
			this.setBackgroundColor = (UKColor) _is.Read<UKColor>(this.setBackgroundColor, 2, false);
			this.setCenterCoordinate = (UKCoordinate) _is.Read<UKCoordinate>(this.setCenterCoordinate, 3, false);
			this.setZoomLevel = (UKInt) _is.Read<UKInt>(this.setZoomLevel, 4, false);
			this.addMarkers = (List<UKMarker>) _is.Read<List<UKMarker>>(this.addMarkers, 5, false);
			this.removeMarkerByIDs = (List<UKInt>) _is.Read<List<UKInt>>(this.removeMarkerByIDs, 6, false);
			// The nested structs at tags 7 and 8 number their own inner fields from 0 again,
			// inside this struct's tag.
			this.clearAllMarkers = (UKMapViewMethod_clearAllMarkers) _is.Read<UKMapViewMethod_clearAllMarkers>(this.clearAllMarkers, 7, false);
			this.setMarkerPosition = (UKMapViewMethod_setMarkerPosition) _is.Read<UKMapViewMethod_setMarkerPosition>(this.setMarkerPosition, 8, false);
		}

		public override void Display(StringBuilder _os, int _level)
		{
			JceDisplayer _ds = new JceDisplayer (_os, _level);
			_ds.Display(this.setRect, "setRect");
			_ds.Display(this.setInvisible, "setInvisible");
			_ds.Display(this.setBackgroundColor, "setBackgroundColor");
			_ds.Display(this.setCenterCoordinate, "setCenterCoordinate");
			_ds.Display(this.setZoomLevel, "setZoomLevel");
			_ds.Display(this.addMarkers, "addMarkers");
			_ds.Display(this.removeMarkerByIDs, "removeMarkerByIDs");
			_ds.Display(this.clearAllMarkers, "clearAllMarkers");
			_ds.Display(this.setMarkerPosition, "setMarkerPosition");
		}

		UKRect _setRect;
		UKBool _setInvisible;
		UKColor _setBackgroundColor;
		UKCoordinate _setCenterCoordinate;
		UKInt _setZoomLevel;
		List<UKMarker> _addMarkers;
		List<UKInt> _removeMarkerByIDs;
		UKMapViewMethod_clearAllMarkers _clearAllMarkers;
		UKMapViewMethod_setMarkerPosition _setMarkerPosition;
	}
	
}
