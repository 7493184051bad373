/*
 * Describes one marker as a Jce struct: an ID at tag 0, a coordinate at tag 1, an icon at tag 2
 * and an info window at tag 3. UKMapViewMethod carries these as the elements of its list at tag 5,
 * so the tags here set the layout of each element in that list.
 */
using System.Text;
using Wup.Jce;

namespace UnityKit
{
	public sealed class UKMarker : JceStruct
	{
		public UKMarker()
		{
		}

		public UKInt id
		{
			get { return this._id; }
			set { this._id = value; }
		}

		public UKCoordinate position
		{
			get { return this._position; }
			set { this._position = value; }
		}

		public UKMarkerIcon icon
		{
			get { return this._icon; }
			set { this._icon = value; }
		}

		public UKMarkerInfoWindow infoWindow
		{
			get { return this._infoWindow; }
			set { this._infoWindow = value; }
		}

		public override void WriteTo(JceOutputStream _os)
		{
			_os.Write(this.id, 0);
			_os.Write(this.position, 1);
			_os.Write(this.icon, 2);
			_os.Write(this.infoWindow, 3);
		}

		/// <summary>
		/// Tags 0 to 2 are read with true as the flag. Only the info window at tag 3 is read with
		/// false.
		/// </summary>
		public override void ReadFrom(JceInputStream _is)
		{
			this.id = (UKInt) _is.Read<UKInt>(this.id, 0, true);
			this.position = (UKCoordinate) _is.Read<UKCoordinate>(this.position, 1, true);
			this.icon = (UKMarkerIcon) _is.Read<UKMarkerIcon>(this.icon, 2, true);
			this.infoWindow = (UKMarkerInfoWindow) _is.Read<UKMarkerInfoWindow>(this.infoWindow, 3, false);
		}

		public override void Display(StringBuilder _os, int _level)
		{
			JceDisplayer _ds = new JceDisplayer (_os, _level);
			_ds.Display(this.id, "id");
			_ds.Display(this.position, "position");
			_ds.Display(this.icon, "icon");
			_ds.Display(this.infoWindow, "infoWindow");
		}

		UKInt _id;
		UKCoordinate _position;
		UKMarkerIcon _icon;
		UKMarkerInfoWindow _infoWindow;
	}
	
}
