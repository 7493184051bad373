/*
 * Defines pooled TDR protocol messages for a location search, a location report and a
 * login-process event id request, each turning its fields into bytes in a TDR buffer and back in a
 * fixed order. Each pack or unpack clamps the requested cut version to the class's CURRVERSION,
 * handles its scalar fields in place, and passes nested structs to their own pack or unpack with
 * the clamped version. Nested structs are taken from ProtocolObjectPool in the constructor and in
 * OnUse, and OnRelease hands them back and zeroes the scalars. A released instance therefore needs
 * OnUse before it is packed again. Every step stops at the first error code and returns it.
 */
using Assets.Plugins.Common;
using tsf4g_tdr_csharp;

namespace CSProtocol
{
	// TDR数据类型： struct CSPKG_SEND_LBS_SEARCH_REQ
	public class CSPKG_SEND_LBS_SEARCH_REQ : ProtocolObject
	{
		/// <summary>
		/// Version window for the search request: pack and unpack work with cut versions from
		/// BASEVERSION up to CURRVERSION. CLASS_ID is what GetClassID returns, and it is the same
		/// kind of key this file passes to ProtocolObjectPool.Get to obtain nested structs.
		/// </summary>
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 230;
		public static readonly int CLASS_ID = 24;

		/// <summary>
		/// Takes the nested position from the pool so that a newly constructed request can be
		/// packed or unpacked without first calling OnUse.
		/// </summary>
		public CSPKG_SEND_LBS_SEARCH_REQ()
		{
			stLbsPosition = (CSDT_LBS_USE_POSITION)ProtocolObjectPool.Get(CSDT_LBS_USE_POSITION.CLASS_ID);
		}

		/// <summary>
		/// Reports success without touching any field, because the constructor and OnUse already
		/// set up the nested struct.
		/// </summary>
		public override TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
		}

		public override TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			// The do/while(false) block gives each step a single exit: a failed step breaks out
			// with its error code. Bytes already written to the buffer are not undone here.
			do
			{
				// A cut version of 0, or one above CURRVERSION, falls back to CURRVERSION. For
				// example, 0 or 500 becomes 230, while 100 is kept and passed on to the nested
				// position.
				if ((0 == cutVer) || (CURRVERSION < cutVer))
				{
					cutVer = CURRVERSION;
				}
				// A version older than BASEVERSION is refused with TDR_ERR_CUTVER_TOO_SMALL before
				// anything reaches the buffer.
				if (BASEVERSION > cutVer)
				{
					iRet = TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
					break;
				}

				// Wire order is the position struct, then two 32-bit unsigned values of 4 bytes
				// each, so the body is the position's size plus 8 bytes.
				iRet = stLbsPosition.pack(ref destBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					break;
				}

				iRet = destBuf.writeUInt32(dwMaxReqNum);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					break;
				}

				iRet = destBuf.writeUInt32(dwMaxRadius);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					break;
				}

			} while (false);

			return iRet;
		}

		public override TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			do
			{
				if ((0 == cutVer) || (CURRVERSION < cutVer))
				{
					cutVer = CURRVERSION;
				}
				if (BASEVERSION > cutVer)
				{
					iRet = TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
					break;
				}

				// Reads in exactly the order pack writes. Swapping any two steps would shift every
				// later field and decode wrong values.
				iRet = stLbsPosition.unpack(ref srcBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					break;
				}

				iRet = srcBuf.readUInt32(ref dwMaxReqNum);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					break;
				}

				iRet = srcBuf.readUInt32(ref dwMaxRadius);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					break;
				}

			} while (false);

			return iRet;
		}

		public override int GetClassID()
		{
			return CSPKG_SEND_LBS_SEARCH_REQ.CLASS_ID;
		}

		/// <summary>
		/// Returns the nested position to the pool and sets the field to null, so a second
		/// OnRelease skips the Release call. The two counts are zeroed so a reused instance carries
		/// no old values.
		/// </summary>
		public override void OnRelease()
		{
			if (null != stLbsPosition)
			{
				stLbsPosition.Release();
				stLbsPosition = null;
			}

			dwMaxReqNum = 0;

			dwMaxRadius = 0;

		}

		/// <summary>
		/// Takes a new position from the pool, because OnRelease left the field null. Packing a
		/// released instance without OnUse would throw NullReferenceException at
		/// stLbsPosition.pack.
		/// </summary>
		public override void OnUse()
		{
			stLbsPosition = (CSDT_LBS_USE_POSITION)ProtocolObjectPool.Get(CSDT_LBS_USE_POSITION.CLASS_ID);

		}

		public CSDT_LBS_USE_POSITION stLbsPosition;							//LBS位置信息
		public uint		dwMaxReqNum;			//最大获取数量
		public uint		dwMaxRadius;			//最大半径
	}		// CSPKG_SEND_LBS_SEARCH_REQ

	// TDR数据类型： struct SCPKG_SEND_LBS_SEARCH_RSP
	public class SCPKG_SEND_LBS_SEARCH_RSP : ProtocolObject
	{
		/// <summary>
		/// The response only has version 1, so any nonzero cut version above 1 is clamped. For
		/// example, 230 becomes 1, and that 1 is the version passed to the nested search result.
		/// </summary>
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
		public static readonly int CLASS_ID = 25;

		public SCPKG_SEND_LBS_SEARCH_RSP()
		{
			stLbsSearchResult = (CSDT_LBS_SEARCH_RESULT)ProtocolObjectPool.Get(CSDT_LBS_SEARCH_RESULT.CLASS_ID);
		}

		public override TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
		}

		public override TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			do
			{
				if ((0 == cutVer) || (CURRVERSION < cutVer))
				{
					cutVer = CURRVERSION;
				}
				if (BASEVERSION > cutVer)
				{
					iRet = TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
					break;
				}

				// The 16-bit return code (2 bytes) goes before the result struct, and unpack reads
				// them in the same order.
				iRet = destBuf.writeUInt16(wRet);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					break;
				}

				iRet = stLbsSearchResult.pack(ref destBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					break;
				}

			} while (false);

			return iRet;
		}

		public override TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			do
			{
				if ((0 == cutVer) || (CURRVERSION < cutVer))
				{
					cutVer = CURRVERSION;
				}
				if (BASEVERSION > cutVer)
				{
					iRet = TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
					break;
				}

				iRet = srcBuf.readUInt16(ref wRet);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					break;
				}

				iRet = stLbsSearchResult.unpack(ref srcBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					break;
				}

			} while (false);

			return iRet;
		}

		public override int GetClassID()
		{
			return SCPKG_SEND_LBS_SEARCH_RSP.CLASS_ID;
		}

		/// <summary>
		/// Zeroes the return code, then returns the nested result to the pool. The null check keeps
		/// a repeated release from calling Release twice.
		/// </summary>
		public override void OnRelease()
		{
			wRet = 0;

			if (null != stLbsSearchResult)
			{
				stLbsSearchResult.Release();
				stLbsSearchResult = null;
			}

		}

		/// <summary>
		/// Takes a new result struct from the pool to replace the one OnRelease set to null, so a
		/// reused response can unpack again.
		/// </summary>
		public override void OnUse()
		{
			stLbsSearchResult = (CSDT_LBS_SEARCH_RESULT)ProtocolObjectPool.Get(CSDT_LBS_SEARCH_RESULT.CLASS_ID);

		}

		public ushort		wRet;			//返回值
		public CSDT_LBS_SEARCH_RESULT stLbsSearchResult;		//LBS返回结果信息
	}		// SCPKG_SEND_LBS_SEARCH_RSP

	// TDR数据类型： struct CSPKG_REPORT_LBSINFO_REQ
	public class CSPKG_REPORT_LBSINFO_REQ : ProtocolObject
	{
		/// <summary>
		/// The report request uses the same version window and pooled position as the search
		/// request, but its body is only the position struct.
		/// </summary>
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 230;
		public static readonly int CLASS_ID = 26;

		public CSPKG_REPORT_LBSINFO_REQ()
		{
			stLbsPosition = (CSDT_LBS_USE_POSITION)ProtocolObjectPool.Get(CSDT_LBS_USE_POSITION.CLASS_ID);
		}

		public override TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
		}

		public override TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			do
			{
				if ((0 == cutVer) || (CURRVERSION < cutVer))
				{
					cutVer = CURRVERSION;
				}
				if (BASEVERSION > cutVer)
				{
					iRet = TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
					break;
				}

				// The whole body is the nested position, packed with the clamped version. For
				// example, a cut version of 0 reaches it as 230.
				iRet = stLbsPosition.pack(ref destBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					break;
				}

			} while (false);

			return iRet;
		}

		public override TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			do
			{
				if ((0 == cutVer) || (CURRVERSION < cutVer))
				{
					cutVer = CURRVERSION;
				}
				if (BASEVERSION > cutVer)
				{
					iRet = TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
					break;
				}

				iRet = stLbsPosition.unpack(ref srcBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					break;
				}

			} while (false);

			return iRet;
		}

		public override int GetClassID()
		{
			return CSPKG_REPORT_LBSINFO_REQ.CLASS_ID;
		}

		/// <summary>
		/// Returns the position to the pool and clears the reference. There are no scalars to
		/// reset.
		/// </summary>
		public override void OnRelease()
		{
			if (null != stLbsPosition)
			{
				stLbsPosition.Release();
				stLbsPosition = null;
			}

		}

		public override void OnUse()
		{
			stLbsPosition = (CSDT_LBS_USE_POSITION)ProtocolObjectPool.Get(CSDT_LBS_USE_POSITION.CLASS_ID);

		}

		public CSDT_LBS_USE_POSITION stLbsPosition;							//LBS位置信息
	}		// CSPKG_REPORT_LBSINFO_REQ

	// TDR数据类型： struct SCPKG_REPORT_LBSINFO_RSP
	public class SCPKG_REPORT_LBSINFO_RSP : ProtocolObject
	{
		/// <summary>
		/// The report response has no nested struct, so it needs no constructor or OnUse. Its body
		/// is one 16-bit return code of 2 bytes.
		/// </summary>
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
		public static readonly int CLASS_ID = 27;

		public override TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
		}

		public override TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			do
			{
				if ((0 == cutVer) || (CURRVERSION < cutVer))
				{
					cutVer = CURRVERSION;
				}
				if (BASEVERSION > cutVer)
				{
					iRet = TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
					break;
				}

				iRet = destBuf.writeUInt16(wRet);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					break;
				}

			} while (false);

			return iRet;
		}

		public override TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			do
			{
				if ((0 == cutVer) || (CURRVERSION < cutVer))
				{
					cutVer = CURRVERSION;
				}
				if (BASEVERSION > cutVer)
				{
					iRet = TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
					break;
				}

				iRet = srcBuf.readUInt16(ref wRet);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					break;
				}

			} while (false);

			return iRet;
		}

		public override int GetClassID()
		{
			return SCPKG_REPORT_LBSINFO_RSP.CLASS_ID;
		}

		/// <summary>
		/// Only wRet needs resetting before the instance is reused.
		/// </summary>
		public override void OnRelease()
		{
			wRet = 0;

		}

		public ushort		wRet;
	}		// SCPKG_REPORT_LBSINFO_RSP

	// TDR数据类型： struct CSDT_STATESVR_CLIENT_VERSION_INFO
	public class CSDT_STATESVR_CLIENT_VERSION_INFO : ProtocolObject
	{
		/// <summary>
		/// The version-info struct is two 16-bit values, 4 bytes in total, written as the Lua value
		/// first and then the C# value. It is used as a nested part of the event id request.
		/// </summary>
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
		public static readonly int CLASS_ID = 28;

		public override TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
		}

		public override TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			do
			{
				if ((0 == cutVer) || (CURRVERSION < cutVer))
				{
					cutVer = CURRVERSION;
				}
				if (BASEVERSION > cutVer)
				{
					iRet = TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
					break;
				}

				// Field order matters: unpack reads the first 2 bytes into wLuaProtocolVersion and
				// the next 2 into wCSharpProtocolVersion.
				iRet = destBuf.writeUInt16(wLuaProtocolVersion);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					break;
				}

				iRet = destBuf.writeUInt16(wCSharpProtocolVersion);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					break;
				}

			} while (false);

			return iRet;
		}

		public override TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			do
			{
				if ((0 == cutVer) || (CURRVERSION < cutVer))
				{
					cutVer = CURRVERSION;
				}
				if (BASEVERSION > cutVer)
				{
					iRet = TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
					break;
				}

				iRet = srcBuf.readUInt16(ref wLuaProtocolVersion);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					break;
				}

				iRet = srcBuf.readUInt16(ref wCSharpProtocolVersion);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					break;
				}

			} while (false);

			return iRet;
		}

		public override int GetClassID()
		{
			return CSDT_STATESVR_CLIENT_VERSION_INFO.CLASS_ID;
		}

		public override void OnRelease()
		{
			wLuaProtocolVersion = 0;

			wCSharpProtocolVersion = 0;

		}

		public ushort		wLuaProtocolVersion;
		public ushort		wCSharpProtocolVersion;
	}		// CSDT_STATESVR_CLIENT_VERSION_INFO

	// TDR数据类型： struct CSPKG_LOGINPROCESS_GET_EVENT_UNIQID_REQ
	public class CSPKG_LOGINPROCESS_GET_EVENT_UNIQID_REQ : ProtocolObject
	{
		/// <summary>
		/// The event id request wraps the version-info struct. With CURRVERSION 1 on both, any
		/// nonzero cut version reaching the nested struct is 1.
		/// </summary>
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
		public static readonly int CLASS_ID = 29;

		public CSPKG_LOGINPROCESS_GET_EVENT_UNIQID_REQ()
		{
			// Gets the nested struct from the pool using its CLASS_ID of 28, so the request can be
			// packed at once.
			stClientVersionInfo = (CSDT_STATESVR_CLIENT_VERSION_INFO)ProtocolObjectPool.Get(CSDT_STATESVR_CLIENT_VERSION_INFO.CLASS_ID);
		}

		public override TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
		}

		public override TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			do
			{
				if ((0 == cutVer) || (CURRVERSION < cutVer))
				{
					cutVer = CURRVERSION;
				}
				if (BASEVERSION > cutVer)
				{
					iRet = TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
					break;
				}

				iRet = stClientVersionInfo.pack(ref destBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					break;
				}

			} while (false);

			return iRet;
		}

		public override TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			do
			{
				if ((0 == cutVer) || (CURRVERSION < cutVer))
				{
					cutVer = CURRVERSION;
				}
				if (BASEVERSION > cutVer)
				{
					iRet = TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
					break;
				}

				iRet = stClientVersionInfo.unpack(ref srcBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					break;
				}

			} while (false);

			return iRet;
		}

		public override int GetClassID()
		{
			return CSPKG_LOGINPROCESS_GET_EVENT_UNIQID_REQ.CLASS_ID;
		}

		/// <summary>
		/// Returns the version info to the pool and clears the field. OnUse must run before the
		/// next pack.
		/// </summary>
		public override void OnRelease()
		{
			if (null != stClientVersionInfo)
			{
				stClientVersionInfo.Release();
				stClientVersionInfo = null;
			}

		}

		public override void OnUse()
		{
			stClientVersionInfo = (CSDT_STATESVR_CLIENT_VERSION_INFO)ProtocolObjectPool.Get(CSDT_STATESVR_CLIENT_VERSION_INFO.CLASS_ID);

		}

		public CSDT_STATESVR_CLIENT_VERSION_INFO stClientVersionInfo;
	}		// CSPKG_LOGINPROCESS_GET_EVENT_UNIQID_REQ

	// TDR数据类型： struct SCPKG_LOGINPROCESS_GET_EVENT_UNIQID_RSP
	public class SCPKG_LOGINPROCESS_GET_EVENT_UNIQID_RSP : ProtocolObject
	{
		/// <summary>
		/// The event id response has no nested struct. Its body is a 16-bit return code followed by
		/// a 64-bit event id, 2 + 8 = 10 bytes.
		/// </summary>
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
		public static readonly int CLASS_ID = 30;

		public override TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
		}

		public override TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			do
			{
				if ((0 == cutVer) || (CURRVERSION < cutVer))
				{
					cutVer = CURRVERSION;
				}
				if (BASEVERSION > cutVer)
				{
					iRet = TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
					break;
				}

				iRet = destBuf.writeUInt16(wRet);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					break;
				}

				// The event id follows the return code. Unpack reads it from bytes 3 to 10 of the
				// body, in the same order as written here.
				iRet = destBuf.writeUInt64(ullEventID);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					break;
				}

			} while (false);

			return iRet;
		}

		public override TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			do
			{
				if ((0 == cutVer) || (CURRVERSION < cutVer))
				{
					cutVer = CURRVERSION;
				}
				if (BASEVERSION > cutVer)
				{
					iRet = TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
					break;
				}

				iRet = srcBuf.readUInt16(ref wRet);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					break;
				}

				iRet = srcBuf.readUInt64(ref ullEventID);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					break;
				}

			} while (false);

			return iRet;
		}

		public override int GetClassID()
		{
			return SCPKG_LOGINPROCESS_GET_EVENT_UNIQID_RSP.CLASS_ID;
		}

		/// <summary>
		/// Zeroes both fields so a pooled response reused for another message carries no earlier
		/// event id.
		/// </summary>
		public override void OnRelease()
		{
			wRet = 0;

			ullEventID = 0;

		}

		public ushort		wRet;
		public ulong		ullEventID;
	}		// SCPKG_LOGINPROCESS_GET_EVENT_UNIQID_RSP
}
