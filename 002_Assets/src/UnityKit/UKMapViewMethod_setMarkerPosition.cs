/*
 * Pairs a marker ID at tag 0 with a coordinate at tag 1 as a Jce struct. It is nested at tag 8 of
 * UKMapViewMethod, whose reader passes false for it, while both of its own fields are read with
 * true.
 */
using System.Text;
using Wup.Jce;

namespace UnityKit
{
	public sealed class UKMapViewMethod_setMarkerPosition : JceStruct
	{
		public UKMapViewMethod_setMarkerPosition()
		{
		}

		public UKInt markerID
		{
			get { return this._markerID; }
			set { this._markerID = value; }
		}

		public UKCoordinate position
		{
			get { return this._position; }
			set { this._position = value; }
		}

		public override void WriteTo(JceOutputStream _os)
		{
			_os.Write(this.markerID, 0);
			_os.Write(this.position, 1);
		}

		public override void ReadFrom(JceInputStream _is)
		{
			this.markerID = (UKInt) _is.Read<UKInt>(this.markerID, 0, true);
			this.position = (UKCoordinate) _is.Read<UKCoordinate>(this.position, 1, true);
		}

		public override void Display(StringBuilder _os, int _level)
		{
			JceDisplayer _ds = new JceDisplayer (_os, _level);
			_ds.Display(this.markerID, "markerID");
			_ds.Display(this.position, "position");
		}

		UKInt _markerID;
		UKCoordinate _position;
	}
	
}
