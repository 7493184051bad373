/*
 * Reads a share-award record from a TDR read buffer: a 32-bit share ID, an 8-bit award count of at
 * most 3, then that many ResAward records, each unpacked with the same clamped version. The award
 * array only grows, so bAwardCnt, not astAwardList.Length, tells how many entries were filled.
 */
namespace ResData 
{
	public class ResShareAward
	{
		public readonly static uint BASEVERSION = 1;
		public readonly static uint CURRVERSION = 1;
		public uint dwShareID;
		public byte bAwardCnt;
		public ResAward[] astAwardList;

		public ResShareAward()
		{
			astAwardList = new ResAward[1];
			for (int i = 0; i < 1; ++i)
			{
				astAwardList[i] = new ResAward();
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
			if ((cutVer == 0 || CURRVERSION < cutVer))
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			//" unpack dwShareID "
			iRet = srcBuf.readUInt32(ref dwShareID);
			if (((int)iRet) != 0)
			{
				return iRet;
			}
			//" unpack bAwardCnt "
			iRet = srcBuf.readUInt8(ref bAwardCnt);
			if (((int)iRet) != 0)
			{
				return iRet;
			}
			// A count of 4 or more fails here, before any array is allocated.
			if (3 < bAwardCnt)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			// Example: a count of 2 with the initial one-slot array builds two fresh entries. A
			// count of 0 reads no records and keeps the existing array.
			if (astAwardList.Length < bAwardCnt)
			{
				astAwardList = new ResAward[bAwardCnt];
				for (int i = 0; i < bAwardCnt; ++i)
				{
					astAwardList[i] = new ResAward();
				}
			}
			for (int i = 0; i < bAwardCnt; ++i)
			{
				iRet = astAwardList[i].unpack(ref srcBuf, cutVer);
				if (((int)iRet) != 0)
				{
					return iRet;
				}
			}
			TransferData();
			return iRet;
		}
	} }
