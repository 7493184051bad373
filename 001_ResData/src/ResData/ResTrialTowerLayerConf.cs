/*
 * Reads one tower-layer record from a TdrReadBuf. unpack clamps the requested cut version, then
 * reads dwID, dwLastStage and bLayerAwardCnt as fixed-width integers in that order, and passes the
 * same buffer to the nested stLayerAward. Any read error stops the sequence and is returned
 * unchanged, so fields read before it keep their new values.
 */
using tsf4g_tdr_csharp;



namespace ResData
{
	public class ResTrialTowerLayerConf
	{
		public ResTrialTowerLayerConf()
		{
			// Created here so unpack can call stLayerAward.unpack without a null check.
			stLayerAward = new ResAward();
		}

		public static readonly uint BASEVERSION = ((uint)(1));
		public static readonly uint CURRVERSION = ((uint)(1));

		/// <summary>
		/// 填充实际的结构体变量数据,解析转码字节数组数据
		/// </summary>
		void TransferData()
		{
		}




		public TdrError.ErrorType construct()
		{

			TdrError.ErrorType packRet = TdrError.ErrorType.TDR_NO_ERROR;


			return packRet;
		}


		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{

			TdrError.ErrorType smallRetCode = TdrError.ErrorType.TDR_NO_ERROR;
			TdrError.ErrorType unpackRet = TdrError.ErrorType.TDR_NO_ERROR;

			//!< 判断调用者指定截断版本号是否合法，如果不合法则设置为当前版本号
			if ((cutVer == 0) || (CURRVERSION < cutVer))
			{
				// A cutVer of 0 or above CURRVERSION is replaced rather than refused; for example,
				// 0 and 5 both become 1.
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}


			smallRetCode = srcBuf.readUInt32(ref dwID); 

			if(smallRetCode != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return smallRetCode; 
			}
			
			smallRetCode = srcBuf.readUInt32(ref dwLastStage); 

			if(smallRetCode != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return smallRetCode; 
			}
			
			smallRetCode = srcBuf.readUInt8(ref bLayerAwardCnt); 

			if(smallRetCode != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return smallRetCode; 
			}
			




			smallRetCode = stLayerAward.unpack(ref srcBuf, cutVer); 

			if(smallRetCode != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return smallRetCode; 
			}
			




			TransferData();

			return unpackRet;
		}		


		public uint dwID;
		public uint dwLastStage;
		public byte bLayerAwardCnt;
		public ResAward stLayerAward;
	}

}
