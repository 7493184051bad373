namespace TDM
{
	/// <summary>
	/// User gender enum.
	/// </summary>
	public enum UserGender
	{
		/// <summary>
		/// The spelling Unknow is part of the public name; renaming it breaks every caller that
		/// uses it.
		/// </summary>
		Unknow = 0,
		Male = 1,
		Female = 2,
		Other = 3
	}
	/// <summary>
	/// Log priority enum.
	/// </summary>
	public enum TLogPriority
	{
		/// <summary>
		/// The debug.
		/// </summary>
		Debug = 0,

		/// <summary>
		/// The info.
		/// </summary>
		Info = 1,

		/// <summary>
		/// The warning.
		/// </summary>
		Warning = 2,

		/// <summary>
		/// The error.
		/// </summary>
		Error = 3,

		/// <summary>
		/// The none level.
		/// </summary>
		None = 4,
	}
}
