namespace com.tencent.pandora
{
	/// <summary>
	/// A reader sets finished once the whole chunk has been handed over, which ends the read loop.
	/// </summary>
	public struct ReaderInfo //CustomReaderInfo
	{
		public string chunkData;
		public bool finished;
	}

	public enum EOL //End of Line
	{
		Native,
		CRLF,
		CR,
		LF
	}
}
