/*
 * Describes a map view as a Jce struct. Tags 0 to 4 hold the same id, zIndex, rect, invisible and
 * backgroundColor fields as UKLoadingView. Tags 5 to 9 hold the center coordinate, the zoom level
 * and its minimum and maximum, and a marker list. WriteTo and ReadFrom must agree on every tag
 * number, and Display prints each property by name.
 */
using System.Collections.Generic;
using System.Text;
using Wup.Jce;

namespace UnityKit
{
	public sealed class UKMapView : JceStruct
	{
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

		public UKCoordinate centerCoordinate
		{
			get;
			set;
		}

		public UKInt zoomLevel
		{
			get;
			set;
		}

		public UKInt minZoomLevel
		{
			get;
			set;
		}

		public UKInt maxZoomLevel
		{
			get;
			set;
		}

		public List<UKMarker> markers
		{
			get;
			set;
		}

		public UKMapView()
		{
		}

		public override void WriteTo(JceOutputStream _os)
		{
			_os.Write(id, 0);
			_os.Write(zIndex, 1);
			_os.Write(rect, 2);
			_os.Write(invisible, 3);
			_os.Write(backgroundColor, 4);
			_os.Write(centerCoordinate, 5);
			_os.Write(zoomLevel, 6);
			_os.Write(minZoomLevel, 7);
			_os.Write(maxZoomLevel, 8);
			// The whole List<UKMarker> is written as one value under the single tag 9.
			_os.Write(markers, 9);
		}

		public override void ReadFrom(JceInputStream _is)
		{
			// Only id and rect are required here. Center, zoom values and markers (tags 5 to 9)
			// are optional on read, unlike UKLoadingView, where most view-specific fields are
			// required.
			id = (UKInt)_is.Read(id, 0, true);
			zIndex = (UKInt)_is.Read(zIndex, 1, false);
			rect = (UKRect)_is.Read(rect, 2, true);
			invisible = (UKBool)_is.Read(invisible, 3, false);
			backgroundColor = (UKColor)_is.Read(backgroundColor, 4, false);
			centerCoordinate = (UKCoordinate)_is.Read(centerCoordinate, 5, false);
			zoomLevel = (UKInt)_is.Read(zoomLevel, 6, false);
			minZoomLevel = (UKInt)_is.Read(minZoomLevel, 7, false);
			maxZoomLevel = (UKInt)_is.Read(maxZoomLevel, 8, false);
			// The decoded object is cast back to List<UKMarker>, so any other type stored under
			// tag 9 fails at this cast.
			markers = (List<UKMarker>)_is.Read(markers, 9, false);
		}

		public override void Display(StringBuilder _os, int _level)
		{
			JceDisplayer jceDisplayer = new JceDisplayer(_os, _level);
			jceDisplayer.Display(id, "id");
			jceDisplayer.Display(zIndex, "zIndex");
			jceDisplayer.Display(rect, "rect");
			jceDisplayer.Display(invisible, "invisible");
			jceDisplayer.Display(backgroundColor, "backgroundColor");
			jceDisplayer.Display(centerCoordinate, "centerCoordinate");
			jceDisplayer.Display(zoomLevel, "zoomLevel");
			jceDisplayer.Display(minZoomLevel, "minZoomLevel");
			jceDisplayer.Display(maxZoomLevel, "maxZoomLevel");
			jceDisplayer.Display(markers, "markers");
		}
	}
}
