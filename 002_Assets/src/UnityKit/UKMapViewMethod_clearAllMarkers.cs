/*
 * Wraps a single int at tag 0 as a Jce struct. It is read with false as the flag and through the
 * non-generic Read overload, with no cast, because the field is a plain int rather than a Jce
 * type.
 */
using System.Text;
using Wup.Jce;

namespace UnityKit
{
	public sealed class UKMapViewMethod_clearAllMarkers : JceStruct
	{
		public UKMapViewMethod_clearAllMarkers()
		{
		}

		public int reserved
		{
			get { return this._reserved; }
			set { this._reserved = value; }
		}

		public override void WriteTo(JceOutputStream _os)
		{
			_os.Write(this.reserved, 0);
		}

		public override void ReadFrom(JceInputStream _is)
		{
			this.reserved = _is.Read(this.reserved, 0, false);
		}

		public override void Display(StringBuilder _os, int _level)
		{
			JceDisplayer _ds = new JceDisplayer (_os, _level);
			_ds.Display(this.reserved, "reserved");
		}

		int _reserved;
	}
	
}
