namespace ResData 
{
/// <summary>
/// Recurring event schedule: a type byte followed by a counted list of cycle times.
/// </summary>
public class ResActivityCycle
{
	public byte bType;
	public ushort wCount;
	public ResCycleTime[] astCycleTime;
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
	
        public ResActivityCycle ()
        {
            astCycleTime = new ResCycleTime[1];
            for(int i = 0; i < 1; ++i)
            {
                astCycleTime[i] = new ResCycleTime();
            }
        }
	
	private void TransferData()
	{
	}
	
    public tsf4g_tdr_csharp.TdrError.ErrorType construct()
    {
        tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        return iRet;
    }

    public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
    {
	tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
	if (0 == cutVer || CURRVERSION < cutVer) 
	{
		cutVer = CURRVERSION;
	} 
	else if (BASEVERSION > cutVer) 
	{
		return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
	}
	
	
	iRet = srcBuf.readUInt8(ref bType);
	if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
	{
		return iRet;
	}
	
	iRet = srcBuf.readUInt16(ref wCount);
	if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
	{
		return iRet;
	}
	
    // At most 2 cycle times are accepted; a larger count fails before allocating.
    if (2 < wCount)
    {
		return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
    }
    else if (astCycleTime.Length < wCount)
    {
		astCycleTime = new ResCycleTime[(int)wCount];
		for (int i1 = 0; i1 < wCount; ++i1)
		{
			astCycleTime[i1] = new ResCycleTime();
		}
    }
	for (int i1 = 0; i1 < (int)wCount; ++i1)
	{
		iRet = astCycleTime[i1].unpack(ref srcBuf,cutVer);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
	}
	
	
	TransferData();

	
	return iRet;
    }
}
}
