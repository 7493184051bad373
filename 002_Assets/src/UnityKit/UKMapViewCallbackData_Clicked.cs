/*
 * Holds the payload of a map view click callback, a marker ID and an idx value, as a Jce struct
 * with tags 0 and 1.
 */
using System.Text;
using Wup.Jce;

namespace UnityKit
{
	public sealed class UKMapViewCallbackData_Clicked : JceStruct
	{
		public UKInt markerID
		{
			get;
			set;
		}

		public UKInt idx
		{
			get;
			set;
		}

		public UKMapViewCallbackData_Clicked()
		{
		}

		public override void WriteTo(JceOutputStream _os)
		{
			_os.Write(markerID, 0);
			_os.Write(idx, 1);
		}

		public override void ReadFrom(JceInputStream _is)
		{
			// Both tags are read as required, unlike the mostly optional fields of UKMapView.
			markerID = (UKInt)_is.Read(markerID, 0, true);
			idx = (UKInt)_is.Read(idx, 1, true);
		}

		public override void Display(StringBuilder _os, int _level)
		{
			JceDisplayer jceDisplayer = new JceDisplayer(_os, _level);
			jceDisplayer.Display(markerID, "markerID");
			jceDisplayer.Display(idx, "idx");
		}
	}
}
