/*
 * Serializes a client log-report request in TDR form. The fields, in order, are a terminated
 * device id, a 64-bit event id, two step ids, an open id, a world id, then phone details that
 * depend on the version, and finally a nested client-version structure. Each string is written
 * behind a 4-byte length that pack reserves first and fills in after the string bytes. unpack
 * checks that length against the remaining input, the field's 64-byte limit and the terminator
 * before it reads the string. Fields added in versions 218 and 248 are moved only when the cut
 * version reaches them, so both ends must use the same cutVer. The nested structure comes from
 * ProtocolObjectPool in the constructor and in OnUse, and goes back to the pool in OnRelease.
 */
namespace CSProtocol
{
	//C->S:日志埋点
	public class CSPKG_LOGINPROCESS_SENDLOG_REQ : Assets.Plugins.Common.ProtocolObject
	{
		/// <summary>
		/// The wire form holds at most 63 string bytes plus the terminating zero, 64 bytes in all,
		/// which matches LENGTH_szUUID. The same limit applies to the other three strings.
		/// </summary>
		public byte[] szUUID;           //唯一标识一台具体手机的编码 [max=64]
		public ulong ullEventID;        //登陆流程事件唯一ID
		public uint dwMainStepID;       //一级事件ID
		public uint dwSubStepID;        //二级事件ID
		public byte[] szOpenId;         //openid [max=64]
		public uint dwWorldID;          //大区ID
		public byte[] szPhoneModel;     //手机型号 [max=64]
		public byte[] szPhoneGPU;       //图形处理器 [max=64]
		public uint dwPhoneMemSize;     //手机内存大小
		public byte bPhoneLevel;        //手机性能类型
		/// <summary>
		/// This is a pooled object owned by the request. It is null between OnRelease and the next
		/// OnUse, and it must be reattached before pack or unpack runs.
		/// </summary>
		public CSDT_STATESVR_CLIENT_VERSION_INFO stClientVersionInfo;

		/// <summary>
		/// Each string starts as a one-byte array so that unpack's growth check has an array to
		/// compare against. unpack replaces the array only when an incoming length is larger than
		/// its current size.
		/// </summary>
		public CSPKG_LOGINPROCESS_SENDLOG_REQ()
		{
			szUUID = new byte[1];

			szOpenId = new byte[1];

			szPhoneModel = new byte[1];

			szPhoneGPU = new byte[1];

			stClientVersionInfo = (CSDT_STATESVR_CLIENT_VERSION_INFO)Assets.Plugins.Common.ProtocolObjectPool.Get(CSDT_STATESVR_CLIENT_VERSION_INFO.CLASS_ID);
		}
		public static readonly uint BASEVERSION = 1;   /*protocol*/
		public static readonly uint CURRVERSION = 248; /*protocol*/
		/// <summary>
		/// These are the versions from which the phone fields exist: model, GPU and memory size
		/// from 218, and phone level from 248. Example: cutVer 230 sends the first three but not
		/// the level, and cutVer 200 sends none of the four.
		/// </summary>
		public static readonly uint VERSION_szPhoneModel = 218;   /*protocol*/
		public static readonly uint VERSION_szPhoneGPU = 218;   /*protocol*/
		public static readonly uint VERSION_dwPhoneMemSize = 218;   /*protocol*/
		public static readonly uint VERSION_bPhoneLevel = 248;   /*protocol*/
		public static readonly uint LENGTH_szUUID = 64;   /*protocol*/
		public static readonly uint LENGTH_szOpenId = 64;   /*protocol*/
		public static readonly uint LENGTH_szPhoneModel = 64;   /*protocol*/
		public static readonly uint LENGTH_szPhoneGPU = 64;   /*protocol*/

		public static readonly int CLASS_ID = 31;
		/// <summary>
		/// Does no work and always returns no error, so it resets no field.
		/// </summary>
		public override tsf4g_tdr_csharp.TdrError.ErrorType construct()
		{
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
		}

		/// <summary>
		/// The field order here must match unpack exactly, because the format carries no field
		/// tags, only positions.
		/// </summary>
		public override tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0 || CSPKG_LOGINPROCESS_SENDLOG_REQ.CURRVERSION < cutVer)
				cutVer = CSPKG_LOGINPROCESS_SENDLOG_REQ.CURRVERSION;
			if (CSPKG_LOGINPROCESS_SENDLOG_REQ.BASEVERSION > cutVer)
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			// Records where the length prefix goes and reserves 4 bytes for it. The string is then
			// measured from the position just after that reservation.
			int iCurFieldPos = destBuf.getUsedSize();
			iRet = destBuf.reserve(4);
			if ((int)tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			int iStartPos = destBuf.getUsedSize();
			int strlen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szUUID);
			// A string of 64 or more bytes before its terminator would not fit in the 64-byte
			// field once the zero is added, so it is refused.
			if (strlen >= 64)
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			iRet = destBuf.writeCString(szUUID,strlen);
			if ((int)tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			// The terminator is written explicitly after the string bytes and counts toward the
			// recorded length.
			iRet = destBuf.writeUInt8(0);
			if ((int)tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			// Example: a 10-byte UUID gives a length of 11, the 10 bytes plus the zero. That value
			// is written into the 4 reserved bytes at iCurFieldPos, not at the current end of the
			// buffer.
			int iCurStrLen =   destBuf.getUsedSize() - iStartPos;
			iRet = destBuf.writeUInt32((uint)iCurStrLen, iCurFieldPos);
			if ((int)tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			iRet = destBuf.writeUInt64(ullEventID);
			if ((int)tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			iRet = destBuf.writeUInt32(dwMainStepID);
			if ((int)tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			iRet = destBuf.writeUInt32(dwSubStepID);
			if ((int)tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			// The open id uses the same sequence: reserve, write, terminate, then fill in the
			// length.
			int iCurFieldPos2 = destBuf.getUsedSize();
			iRet = destBuf.reserve(4);
			if ((int)tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			int iStartPos2 = destBuf.getUsedSize();
			int strlen2 = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szOpenId);
			if (strlen2 >= 64)
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			iRet = destBuf.writeCString(szOpenId,strlen2);
			if ((int)tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			iRet = destBuf.writeUInt8(0);
			if ((int)tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			int iCurStrLen2 =   destBuf.getUsedSize() - iStartPos2;
			iRet = destBuf.writeUInt32((uint)iCurStrLen2, iCurFieldPos2);
			if ((int)tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			iRet = destBuf.writeUInt32(dwWorldID);
			if ((int)tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			// Below version 218 this string is skipped entirely, including its length prefix. The
			// reader must skip it under the same cut version, or every later field shifts.
			if (CSPKG_LOGINPROCESS_SENDLOG_REQ.VERSION_szPhoneModel <= cutVer)
			{
				int iCurFieldPos3 = destBuf.getUsedSize();
				iRet = destBuf.reserve(4);
				if ((int)tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
					return iRet;
				int iStartPos3 = destBuf.getUsedSize();
				int strlen3 = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szPhoneModel);
				if (strlen3 >= 64)
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				iRet = destBuf.writeCString(szPhoneModel,strlen3);
				if ((int)tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
					return iRet;
				iRet = destBuf.writeUInt8(0);
				if ((int)tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
					return iRet;
				int iCurStrLen3 =   destBuf.getUsedSize() - iStartPos3;
				iRet = destBuf.writeUInt32((uint)iCurStrLen3, iCurFieldPos3);
				if ((int)tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
					return iRet;
			}
			if (CSPKG_LOGINPROCESS_SENDLOG_REQ.VERSION_szPhoneGPU <= cutVer)
			{
				int iCurFieldPos4 = destBuf.getUsedSize();
				iRet = destBuf.reserve(4);
				if ((int)tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
					return iRet;
				int iStartPos4 = destBuf.getUsedSize();
				int strlen4 = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szPhoneGPU);
				if (strlen4 >= 64)
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				iRet = destBuf.writeCString(szPhoneGPU,strlen4);
				if ((int)tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
					return iRet;
				iRet = destBuf.writeUInt8(0);
				if ((int)tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
					return iRet;
				int iCurStrLen4 =   destBuf.getUsedSize() - iStartPos4;
				iRet = destBuf.writeUInt32((uint)iCurStrLen4, iCurFieldPos4);
				if ((int)tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
					return iRet;
			}
			if (CSPKG_LOGINPROCESS_SENDLOG_REQ.VERSION_dwPhoneMemSize <= cutVer)
			{
				iRet = destBuf.writeUInt32(dwPhoneMemSize);
				if ((int)tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
					return iRet;
			}
			// The phone level is a single byte and is present only from version 248 on.
			if (CSPKG_LOGINPROCESS_SENDLOG_REQ.VERSION_bPhoneLevel <= cutVer)
			{
				iRet = destBuf.writeUInt8(bPhoneLevel);
				if ((int)tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
					return iRet;
			}
			// The nested structure is always written last, after whatever optional fields the cut
			// version allowed, and it receives the same cutVer.
			iRet = stClientVersionInfo.pack(ref destBuf, cutVer);
			if ((int)tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			return iRet;
		}

		/// <summary>
		/// Reads the fields in the order pack writes them and updates this object in place. On an
		/// error it returns at once, so fields read before the failing one are already overwritten.
		/// </summary>
		public override tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0 || CSPKG_LOGINPROCESS_SENDLOG_REQ.CURRVERSION < cutVer)
				cutVer = CSPKG_LOGINPROCESS_SENDLOG_REQ.CURRVERSION;
			if (CSPKG_LOGINPROCESS_SENDLOG_REQ.BASEVERSION > cutVer)
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			uint dwUnpackLen = 0;
			iRet = srcBuf.readUInt32(ref dwUnpackLen);
			if ((int)tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			// The declared length must fit in the unread bytes before any array is allocated or
			// read.
			if ((int)dwUnpackLen > srcBuf.getLeftSize())
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			// The array only grows, and only up to 64 bytes; a longer declared length is refused
			// as too big. Example: a declared length of 11 against the initial one-byte array
			// allocates 11 bytes, and a later message with length 5 reuses that larger array.
			if ((int)dwUnpackLen > szUUID.GetLength(0))
			{
				if (dwUnpackLen <= LENGTH_szUUID)
					szUUID = new byte[dwUnpackLen];
				else
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			// A length of 0 is refused because every encoded string carries at least its
			// terminator.
			if (1 > dwUnpackLen)
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			iRet = srcBuf.readCString(ref szUUID, (int)dwUnpackLen);
			if ((int)tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			// The last byte read must be the zero that pack wrote. In addition, the string length
			// plus one must equal the declared length, so a zero earlier in the bytes is rejected
			// as a conflict. Example: a declared length of 11 with a zero at index 4 gives 5, and
			// the read fails.
			if (0 != szUUID[dwUnpackLen - 1])
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			int strlen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szUUID) + 1;
			if((uint)strlen != dwUnpackLen)
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			iRet = srcBuf.readUInt64(ref ullEventID);
			if ((int)tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			iRet = srcBuf.readUInt32(ref dwMainStepID);
			if ((int)tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			iRet = srcBuf.readUInt32(ref dwSubStepID);
			if ((int)tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			uint dwUnpackLen2 = 0;
			iRet = srcBuf.readUInt32(ref dwUnpackLen2);
			if ((int)tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			if ((int)dwUnpackLen2 > srcBuf.getLeftSize())
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			if ((int)dwUnpackLen2 > szOpenId.GetLength(0))
			{
				if (dwUnpackLen2 <= LENGTH_szOpenId)
					szOpenId = new byte[dwUnpackLen2];
				else
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			if (1 > dwUnpackLen2)
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			iRet = srcBuf.readCString(ref szOpenId, (int)dwUnpackLen2);
			if ((int)tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			if (0 != szOpenId[dwUnpackLen2 - 1])
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			int strlen2 = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szOpenId) + 1;
			if((uint)strlen2 != dwUnpackLen2)
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			iRet = srcBuf.readUInt32(ref dwWorldID);
			if ((int)tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			// Below version 218 the model and GPU strings are not read and keep whatever they held
			// before. The memory size and phone level, by contrast, are reset to 0 when they are
			// absent.
			if (CSPKG_LOGINPROCESS_SENDLOG_REQ.VERSION_szPhoneModel <= cutVer)
			{	uint dwUnpackLen3 = 0;
				iRet = srcBuf.readUInt32(ref dwUnpackLen3);
				if ((int)tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
					return iRet;
				if ((int)dwUnpackLen3 > srcBuf.getLeftSize())
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
				if ((int)dwUnpackLen3 > szPhoneModel.GetLength(0))
				{
					if (dwUnpackLen3 <= LENGTH_szPhoneModel)
						szPhoneModel = new byte[dwUnpackLen3];
					else
						return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
				if (1 > dwUnpackLen3)
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
				iRet = srcBuf.readCString(ref szPhoneModel, (int)dwUnpackLen3);
				if ((int)tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
					return iRet;
				if (0 != szPhoneModel[dwUnpackLen3 - 1])
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				int strlen3 = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szPhoneModel) + 1;
				if((uint)strlen3 != dwUnpackLen3)
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			if (CSPKG_LOGINPROCESS_SENDLOG_REQ.VERSION_szPhoneGPU <= cutVer)
			{	uint dwUnpackLen4 = 0;
				iRet = srcBuf.readUInt32(ref dwUnpackLen4);
				if ((int)tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
					return iRet;
				if ((int)dwUnpackLen4 > srcBuf.getLeftSize())
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
				if ((int)dwUnpackLen4 > szPhoneGPU.GetLength(0))
				{
					if (dwUnpackLen4 <= LENGTH_szPhoneGPU)
						szPhoneGPU = new byte[dwUnpackLen4];
					else
						return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
				if (1 > dwUnpackLen4)
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
				iRet = srcBuf.readCString(ref szPhoneGPU, (int)dwUnpackLen4);
				if ((int)tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
					return iRet;
				if (0 != szPhoneGPU[dwUnpackLen4 - 1])
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				int strlen4 = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szPhoneGPU) + 1;
				if((uint)strlen4 != dwUnpackLen4)
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			if (CSPKG_LOGINPROCESS_SENDLOG_REQ.VERSION_dwPhoneMemSize <= cutVer)
			{
				iRet = srcBuf.readUInt32(ref dwPhoneMemSize);
				if ((int)tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
					return iRet;
			}
			else
			{
				dwPhoneMemSize = 0;
			}
			if (CSPKG_LOGINPROCESS_SENDLOG_REQ.VERSION_bPhoneLevel <= cutVer)
			{
				iRet = srcBuf.readUInt8(ref bPhoneLevel);
				if ((int)tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
					return iRet;
			}
			else
			{
				bPhoneLevel = 0;
			}
			// The nested structure is read last to match pack. This depends on the nested object
			// attached by the constructor or by OnUse.
			iRet = stClientVersionInfo.unpack(ref srcBuf, cutVer);
			if ((int)tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			return iRet;
		}

		public override int GetClassID()
		{
			return CLASS_ID;
		}

		/// <summary>
		/// Zeroes the numeric fields and returns the nested structure to its pool. The four string
		/// arrays are kept, so their contents and sizes carry over to the next use.
		/// </summary>
		public override void OnRelease()
		{
			ullEventID = 0;
			dwMainStepID = 0;
			dwSubStepID = 0;
			dwWorldID = 0;
			dwPhoneMemSize = 0;
			bPhoneLevel = 0;
			if (null != stClientVersionInfo)
			{
				stClientVersionInfo.Release();
				stClientVersionInfo = null;
			}

		}

		/// <summary>
		/// Attaches a fresh nested structure from the pool, restoring what OnRelease removed so
		/// that pack and unpack have an object to work on.
		/// </summary>
		public override void OnUse()
		{
			stClientVersionInfo = (CSDT_STATESVR_CLIENT_VERSION_INFO)Assets.Plugins.Common.ProtocolObjectPool.Get(CSDT_STATESVR_CLIENT_VERSION_INFO.CLASS_ID);

		}


	}
}
