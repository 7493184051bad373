namespace UnityKit
{
	using System.Text;
	using Wup.Jce;

	/// <summary>
	/// A double carried as its text (the callers write ToString() and read Convert.ToDouble, both with
	/// the invariant culture).
	/// </summary>
	public sealed class UKDouble : JceStruct
	{
		string _val;

		public string val
		{
			get
			{
				return _val;
			}
			set
			{
				_val = value;
			}
		}

		#region implement abstract functions

		public override void WriteTo(JceOutputStream _os)
		{
			_os.Write(val, 0);
		}

		public override void ReadFrom(JceInputStream _is)
		{
			val = _is.Read(val, 0, false);
		}

		public override void Display(StringBuilder _os, int _level)
		{
			JceDisplayer _ds = new JceDisplayer(_os, _level);
			_ds.Display(val, "val");
		}

		#endregion
	}
}
