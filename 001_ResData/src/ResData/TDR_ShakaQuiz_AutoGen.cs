/*
 * Reads quiz award and answer-order records from a TdrReadBuf, one field at a time in declaration
 * order, returning the first error code. The two award records contain only fixed-size integers.
 * ResShakaQuizAnswerOrderCfg reads a fixed four-byte answer field with no length prefix, then
 * converts it to a string in TransferData once the whole record has been read.
 */
using tsf4g_tdr_csharp;

namespace ResData
{
public class ResShakaQuizWeekAwardCfg
{
	public uint dwID;
	public uint dwCorectAnswerNum;
	public uint dwAwardID;
	public uint dwMailID;
	
	public ResShakaQuizWeekAwardCfg()
	{
	}
	
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
	
	private void TransferData()
	{
	}
	
	public TdrError.ErrorType construct()
	{
		TdrError.ErrorType terr = TdrError.ErrorType.TDR_NO_ERROR;
		
		return terr;
	}
	
	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType terr = TdrError.ErrorType.TDR_NO_ERROR;
		if (0 == cutVer || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}
		
		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		
		terr = srcBuf.readUInt32(ref dwID);
		if (TdrError.ErrorType.TDR_NO_ERROR != terr)
		{
			return terr;
		}
		
		terr = srcBuf.readUInt32(ref dwCorectAnswerNum);
		if (TdrError.ErrorType.TDR_NO_ERROR != terr)
		{
			return terr;
		}
		
		terr = srcBuf.readUInt32(ref dwAwardID);
		if (TdrError.ErrorType.TDR_NO_ERROR != terr)
		{
			return terr;
		}
		
		terr = srcBuf.readUInt32(ref dwMailID);
		if (TdrError.ErrorType.TDR_NO_ERROR != terr)
		{
			return terr;
		}
		
		TransferData();
		
		return terr;
	}
}






public class ResWorldQuizAwardCfg
{
	public uint dwID;
	/// <summary>
	/// A single byte, read with readUInt8, so it holds values from 0 to 255.
	/// </summary>
	public byte bSeconds;
	public uint dwAwardID;
	public uint dwMailID;
	
	public ResWorldQuizAwardCfg()
	{
	}
	
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
	
	private void TransferData()
	{
	}
	
	public TdrError.ErrorType construct()
	{
		TdrError.ErrorType terr = TdrError.ErrorType.TDR_NO_ERROR;
		
		return terr;
	}
	
	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType terr = TdrError.ErrorType.TDR_NO_ERROR;
		if (0 == cutVer || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}
		
		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		
		terr = srcBuf.readUInt32(ref dwID);
		if (TdrError.ErrorType.TDR_NO_ERROR != terr)
		{
			return terr;
		}
		
		terr = srcBuf.readUInt8(ref bSeconds);
		if (TdrError.ErrorType.TDR_NO_ERROR != terr)
		{
			return terr;
		}
		
		terr = srcBuf.readUInt32(ref dwAwardID);
		if (TdrError.ErrorType.TDR_NO_ERROR != terr)
		{
			return terr;
		}
		
		terr = srcBuf.readUInt32(ref dwMailID);
		if (TdrError.ErrorType.TDR_NO_ERROR != terr)
		{
			return terr;
		}
		
		TransferData();
		
		return terr;
	}
}






public class ResShakaQuizAnswerOrderCfg
{
	public uint dwID;
	/// <summary>
	/// Always four bytes long; unlike the length-prefixed strings, this buffer is never resized.
	/// </summary>
	private byte[] szAnswer_ByteArray;
	public byte bCorectAnswer;
	public string szAnswer;
	
	public ResShakaQuizAnswerOrderCfg()
	{
		szAnswer_ByteArray = new byte[4];
		szAnswer = string.Empty;
	}
	
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
	
	private void TransferData()
	{
		szAnswer = Assets.Plugins.Common.StringOperator.ToUtf8String(szAnswer_ByteArray);
		szAnswer_ByteArray = null;
	}
	
	public TdrError.ErrorType construct()
	{
		TdrError.ErrorType terr = TdrError.ErrorType.TDR_NO_ERROR;
		
		return terr;
	}
	
	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType terr = TdrError.ErrorType.TDR_NO_ERROR;
		if (0 == cutVer || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}
		
		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		
		terr = srcBuf.readUInt32(ref dwID);
		if (TdrError.ErrorType.TDR_NO_ERROR != terr)
		{
			return terr;
		}
		
        // Reads exactly four bytes one at a time. No terminator or length check is made, so all
        // four bytes go to ToUtf8String unchanged.
        for(int i0 = 0; i0 < 4; ++i0)
        {
		    terr = srcBuf.readUInt8(ref szAnswer_ByteArray[i0]);
		    if (TdrError.ErrorType.TDR_NO_ERROR != terr)
		    {
			    return terr;
		    }
        }

		// Read after the four answer bytes.
		terr = srcBuf.readUInt8(ref bCorectAnswer);
		if (TdrError.ErrorType.TDR_NO_ERROR != terr)
		{
			return terr;
		}
		
		// szAnswer is set only when every read has succeeded, and the byte buffer is set to null
		// afterward.
		TransferData();
		
		return terr;
	}
}


}
