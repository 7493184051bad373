/*
 * Holds one record and fills it from a TDR read buffer. unpack first clamps the requested cut
 * version. It then reads dwID, bGemType, dwQuestID1, dwQuestID2 and bAwardCnt in that fixed order,
 * which is the byte layout the buffer must follow. Next it hands the buffer to bAwardCnt ResAward
 * entries, and each entry reads its own bytes with the same clamped version. A failing read
 * returns its error at once, so fields already read hold new values and the rest keep their old
 * ones.
 */
using System.Security.Cryptography;
using System.Xml.Serialization;
using tsf4g_tdr_csharp;


namespace ResData
{
	public class ResGemQuestAwardConf
	{
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
		public uint dwID;
		public byte bGemType;
		public uint dwQuestID1;
		public uint dwQuestID2;
		/// <summary>
		/// Number of astAward entries that the last successful unpack filled; unpack accepts only 0
		/// to 3.
		/// </summary>
		public byte bAwardCnt;
		public ResAward[] astAward;

		private void TransferData()
		{
		}

		public ResGemQuestAwardConf()
		{
			// Starts with one ready entry so astAward is never null; unpack replaces the array
			// only when a record needs more entries than it holds.
			astAward = new ResAward[1];
			astAward[0] = new ResAward();
		}

		public TdrError.ErrorType construct ()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
		}
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			// A cutVer of 0 or above CURRVERSION is clamped to CURRVERSION, so 0 or 7 both become
			// 1, and that clamped value is what each nested ResAward.unpack receives.
			if (0 == cutVer || cutVer > CURRVERSION)
			{
				cutVer = CURRVERSION;
			}
			else if (cutVer < BASEVERSION)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// Read element dwID
			iRet = srcBuf.readUInt32(ref dwID);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
	{
				return iRet;
			}
	// Read element bGemType
			iRet = srcBuf.readUInt8(ref bGemType);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
	{
				return iRet;
			}
	// Read element dwQuestID1
			iRet = srcBuf.readUInt32(ref dwQuestID1);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
	{
				return iRet;
			}
	// Read element dwQuestID2
			iRet = srcBuf.readUInt32(ref dwQuestID2);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
	{
				return iRet;
			}
	// Read element bAwardCnt
			iRet = srcBuf.readUInt8(ref bAwardCnt);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
	{
				return iRet;
			}

			// The count comes from the data, so it is checked before any array is sized from it; a
			// count of 4 returns here with no award read.
			if (bAwardCnt > 3)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}

			// The array only grows: with 2 entries held and a count of 1, the old array stays,
			// only entry 0 is refilled and entry 1 keeps earlier contents, so readers must stop at
			// bAwardCnt.
			if (astAward.Length < bAwardCnt)
			{
				astAward = new ResAward[bAwardCnt];
				for (int i = 0; i < bAwardCnt; i++)
				{
					astAward[i] = new ResAward();
				}
			}
			for (int i = 0; i < bAwardCnt; ++i) {
				iRet = astAward[i].unpack(ref srcBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
				    return iRet;
			    }
			}

	TransferData();
		    return iRet;
		}
	}
}
