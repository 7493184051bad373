/*
 * Carries the server's one-field reply to the log report: a 16-bit result written and read as a
 * single unsigned short. Its version range is only 1, so pack and unpack treat any cut version
 * they receive as 1.
 */
namespace CSProtocol
{
	//S->C:日志埋点
	public class SCPKG_LOGINPROCESS_SENDLOG_RSP : Assets.Plugins.Common.ProtocolObject
	{
		public ushort wRet;             //返回结果


		public static readonly uint BASEVERSION = 1;   /*protocol*/
		public static readonly uint CURRVERSION = 1; /*protocol*/

		public static readonly int CLASS_ID = 32;
		/// <summary>
		/// Does nothing and leaves wRet unchanged.
		/// </summary>
		public override tsf4g_tdr_csharp.TdrError.ErrorType construct()
		{
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
		}

		public override tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0 || SCPKG_LOGINPROCESS_SENDLOG_RSP.CURRVERSION < cutVer)
				cutVer = SCPKG_LOGINPROCESS_SENDLOG_RSP.CURRVERSION;
			if (SCPKG_LOGINPROCESS_SENDLOG_RSP.BASEVERSION > cutVer)
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			iRet = destBuf.writeUInt16(wRet);
			if ((int)tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			return iRet;
		}

		public override tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0 || SCPKG_LOGINPROCESS_SENDLOG_RSP.CURRVERSION < cutVer)
				cutVer = SCPKG_LOGINPROCESS_SENDLOG_RSP.CURRVERSION;
			if (SCPKG_LOGINPROCESS_SENDLOG_RSP.BASEVERSION > cutVer)
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			iRet = srcBuf.readUInt16(ref wRet);
			if ((int)tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			return iRet;
		}

		public override int GetClassID()
		{
			return CLASS_ID;
		}

		/// <summary>
		/// Clears the result so that a pooled instance does not carry an old code into its next
		/// use.
		/// </summary>
		public override void OnRelease()
		{
			wRet = 0;

		}


	}
}
