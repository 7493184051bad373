/*
 * Defines versioned binary messages that serialize their fields in a fixed order: pack writes each
 * field into a TdrWriteBuf and unpack reads the same fields back, in the same order, from a
 * TdrReadBuf. Both first clamp cutVer to the class's CURRVERSION (0 also means CURRVERSION), then
 * compare it with BASEVERSION. A field with its own VERSION_ constant is written or read only when
 * the effective version reaches that value; otherwise unpack zeroes it. Nested messages are taken
 * from ProtocolObjectPool in the constructor and in OnUse, and handed back through Release in
 * OnRelease. Each step returns the first non-success error at once, so earlier fields may already
 * be in the buffer.
 */
using System;
using Assets.Plugins.Common;
using CSProtocol;
using tsf4g_tdr_csharp;
namespace CSProtocol
{
	/// <summary>
	/// Carries a UInt32 dwSvrTime, a UInt16 wRet and a versioned byte bNone, in that order on the
	/// wire. It holds no nested pooled objects, so it has no OnUse override.
	/// </summary>
	public class SCPKG_HEART_BEAT_RSP : Assets.Plugins.Common.ProtocolObject
	{
		public static readonly UInt32 BASEVERSION = 1U; //基础协议版本号
		public static readonly UInt32 CURRVERSION = 315U; //当前协议版本号
		/// <summary>
		/// Equals CURRVERSION, and cutVer is clamped to at most CURRVERSION, so bNone is present
		/// only when the effective version is exactly 315.
		/// </summary>
		public static readonly UInt32 VERSION_bNone= 315U; //协议字段bNone升级协议起始版本
		public static readonly Int32 CLASS_ID=14;
		public UInt32 dwSvrTime;
		public UInt16 wRet;
		public byte bNone;

		public SCPKG_HEART_BEAT_RSP()
		{
		}

		/// <summary>
		/// Returns success without touching any field; starting values come from the constructor
		/// and from OnRelease.
		/// </summary>
		public override TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
		}

		public override TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			// Version 0 or anything above 315 becomes 315, so a caller passing 400 gets the full
			// current layout; a caller passing 200 keeps 200.
			if (0==cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			// Runs before any write, so a rejected version leaves destBuf unchanged.
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// write元素dwSvrTime
			iRet = destBuf.writeUInt32(dwSvrTime);
			// Stops at the first failing write and returns its error; dwSvrTime is already in the
			// buffer at that point.
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// write元素wRet
			iRet = destBuf.writeUInt16(wRet);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// write元素bNone
			if(VERSION_bNone <= cutVer)
			{
				// With cutVer 200 this block is skipped and the record ends after wRet, which is
				// what a reader at version 200 expects.
				iRet = destBuf.writeUInt8(bNone);
				if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			return iRet;
		}

		public override TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (0==cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			// Rejects the version before anything is consumed from srcBuf.
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// read元素dwSvrTime
			iRet = srcBuf.readUInt32(ref dwSvrTime);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// read元素wRet
			iRet = srcBuf.readUInt16(ref wRet);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// read元素bNone
			if(VERSION_bNone <= cutVer)
			{
				iRet = srcBuf.readUInt8(ref bNone);
				if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			else
			{
				// Zeroed so that an older-version record leaves no bNone value from a previous
				// unpack in a reused instance.
				bNone=0;
			}
			return iRet;
		}
		/// <summary>
		/// The returned CLASS_ID is also the key other classes pass to ProtocolObjectPool.Get, as
		/// CSDT_PATH_DATA.CLASS_ID (15) is used by CSDT_MOVE_DATA.
		/// </summary>
		public override Int32 GetClassID()
		{
			return CLASS_ID;
		}
		/// <summary>
		/// Resets every field to zero, so an instance taken from the pool again starts like a newly
		/// built one.
		/// </summary>
		public override void OnRelease()
		{
			dwSvrTime = 0;
			wRet = 0;
			bNone = 0;

		}
	};
}
namespace CSProtocol
{
	/// <summary>
	/// Holds a UInt16 speed rate followed by a nested CSDT_POINT3D. With CURRVERSION 1, any cutVer
	/// it receives ends up as 1.
	/// </summary>
	public class CSDT_PATH_DATA : Assets.Plugins.Common.ProtocolObject
	{
		public static readonly UInt32 BASEVERSION = 1U; //基础协议版本号
		public static readonly UInt32 CURRVERSION = 1U; //当前协议版本号
		public static readonly Int32 CLASS_ID=15;
		public UInt16 wSpeedRate;
		public CSDT_POINT3D stPos;

		public CSDT_PATH_DATA()
		{
			// The position object comes from the pool rather than from new, so it must go back
			// through Release in OnRelease.
			stPos = (CSDT_POINT3D)ProtocolObjectPool.Get(CSDT_POINT3D.CLASS_ID);
		}

		public override TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
		}

		public override TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (0==cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// write元素wSpeedRate
			iRet = destBuf.writeUInt16(wSpeedRate);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// write元素stPos
			iRet =  stPos.pack(ref destBuf, cutVer);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			return iRet;
		}

		public override TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (0==cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// read元素wSpeedRate
			iRet = srcBuf.readUInt16(ref wSpeedRate);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// read元素stPos
			iRet =  stPos.unpack(ref srcBuf, cutVer);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			return iRet;
		}
		public override Int32 GetClassID()
		{
			return CLASS_ID;
		}
		/// <summary>
		/// Releases stPos back to the pool and nulls the reference; the null check means a second
		/// OnRelease does not release it twice.
		/// </summary>
		public override void OnRelease()
		{
			wSpeedRate = 0;
			if( stPos!=null )
			{
				stPos.Release();
				stPos = null;
			}

		}
		/// <summary>
		/// pack and unpack dereference stPos, so after OnRelease this refill must run before the
		/// instance is used again.
		/// </summary>
		public override void OnUse()
		{
			stPos = (CSDT_POINT3D)ProtocolObjectPool.Get(CSDT_POINT3D.CLASS_ID);

		}
	};
}
namespace CSProtocol
{
	/// <summary>
	/// Lays out bState, ullMoveTime, position stPos, path count bPathLen, up to bPathLen path
	/// entries, and from version 321 on bSpeedUpFlag.
	/// </summary>
	public class CSDT_MOVE_DATA : Assets.Plugins.Common.ProtocolObject
	{
		public static readonly UInt32 BASEVERSION = 1U; //基础协议版本号
		public static readonly UInt32 CURRVERSION = 321U; //当前协议版本号
		public static readonly UInt32 VERSION_bSpeedUpFlag= 321U; //协议字段bSpeedUpFlag升级协议起始版本
		public static readonly Int32 CLASS_ID=16;
		public byte bState;
		public UInt64 ullMoveTime;
		public CSDT_POINT3D stPos;
		public byte bPathLen;
		/// <summary>
		/// Only the first bPathLen entries are serialized; the array may be longer than the count.
		/// </summary>
		public CSDT_PATH_DATA [] astPath;
		public byte bSpeedUpFlag;

		public CSDT_MOVE_DATA()
		{
			stPos = (CSDT_POINT3D)ProtocolObjectPool.Get(CSDT_POINT3D.CLASS_ID);
			// Starts with one pooled path entry, so pack accepts bPathLen 0 or 1 until the array
			// is enlarged, for example by unpack.
			astPath = new CSDT_PATH_DATA[1];
			astPath[0] = (CSDT_PATH_DATA)ProtocolObjectPool.Get(CSDT_PATH_DATA.CLASS_ID);
		}

		public override TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
		}

		public override TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (0==cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// write元素bState
			iRet = destBuf.writeUInt8(bState);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// write元素ullMoveTime
			iRet = destBuf.writeUInt64(ullMoveTime);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// write元素stPos
			iRet =  stPos.pack(ref destBuf, cutVer);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// write元素bPathLen
			iRet = destBuf.writeUInt8(bPathLen);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// write变长数组元素astPath
			if (10 < bPathLen)
			{
				// The cap of 10 is checked before the array length: bPathLen 11 fails here even
				// when astPath has 11 entries.
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}

			// With bPathLen 3 and a one-entry astPath this returns the conflict error; bPathLen
			// itself is already in destBuf by then.
			if (astPath.Length < bPathLen)
			{
				return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
			}

			for (int i0=0; i0<bPathLen; i0++)
			{
				// Each path entry packs itself with the same cutVer, which CSDT_PATH_DATA clamps
				// down to 1.
				iRet = astPath[i0].pack(ref destBuf, cutVer);
				if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			// write元素bSpeedUpFlag
			if(VERSION_bSpeedUpFlag <= cutVer)
			{
				// VERSION_bSpeedUpFlag equals CURRVERSION, so the flag is written only at
				// effective version 321.
				iRet = destBuf.writeUInt8(bSpeedUpFlag);
				if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			return iRet;
		}

		public override TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (0==cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// read元素bState
			iRet = srcBuf.readUInt8(ref bState);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// read元素ullMoveTime
			iRet = srcBuf.readUInt64(ref ullMoveTime);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// read元素stPos
			iRet =  stPos.unpack(ref srcBuf, cutVer);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// read元素bPathLen
			iRet = srcBuf.readUInt8(ref bPathLen);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// read变长数组元素astPath
			if (10 < bPathLen)
			{
				// bPathLen already holds the rejected value when this error is returned.
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}

			// The array only grows: with bPathLen 3 and one slot, a new three-slot array is filled
			// from the pool; with bPathLen 2 and five slots, the array is kept and slots 2 to 4
			// keep their contents.
			if (astPath.Length < bPathLen)
			{
				astPath=new CSDT_PATH_DATA[bPathLen];
				for (int i=0;i<bPathLen;i++)
				{
					astPath[i] = (CSDT_PATH_DATA)ProtocolObjectPool.Get(CSDT_PATH_DATA.CLASS_ID);
				}
			}
			for (int i0=0; i0<bPathLen; i0++)
			{
				// Each slot is filled in place by unpack, so every slot below bPathLen must
				// already hold an object.
				iRet = astPath[i0].unpack(ref srcBuf, cutVer);
				if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			// read元素bSpeedUpFlag
			if(VERSION_bSpeedUpFlag <= cutVer)
			{
				iRet = srcBuf.readUInt8(ref bSpeedUpFlag);
				if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			else
			{
				// Reset so that a record older than version 321 leaves no flag value from an
				// earlier unpack.
				bSpeedUpFlag=0;
			}
			return iRet;
		}
		public override Int32 GetClassID()
		{
			return CLASS_ID;
		}
		/// <summary>
		/// Zeroes the scalars and releases stPos and every non-null path entry to the pool.
		/// </summary>
		public override void OnRelease()
		{
			bState = 0;
			ullMoveTime = 0;
			if( stPos!=null )
			{
				stPos.Release();
				stPos = null;
			}
			bPathLen = 0;
			// The array is kept while its slots are nulled, so its length carries over to OnUse.
			if( astPath!=null )
			{
				for(int i=0;i<astPath.Length;++i)
				{
					if( astPath[i]!=null )
					{
						astPath[i].Release();
						astPath[i] = null;
					}
				}
			}
			bSpeedUpFlag = 0;

		}
		public override void OnUse()
		{
			stPos = (CSDT_POINT3D)ProtocolObjectPool.Get(CSDT_POINT3D.CLASS_ID);

			// Refills every slot of the kept array: an array grown to 3 by unpack gets three fresh
			// pooled entries here.
			if( astPath!=null )
			{
				for(int i=0;i<astPath.Length;++i)
				{
					astPath[i] = (CSDT_PATH_DATA)ProtocolObjectPool.Get(CSDT_PATH_DATA.CLASS_ID);
				}
			}

		}
	};
}
namespace CSProtocol
{
	/// <summary>
	/// Lays out bActorCount, a fixed block of five actor ids, dwSpeed and then a nested
	/// CSDT_MOVE_DATA, whose CURRVERSION is also 321.
	/// </summary>
	public class SCPKG_MOVE_NTF : Assets.Plugins.Common.ProtocolObject
	{
		public static readonly UInt32 BASEVERSION = 1U; //基础协议版本号
		public static readonly UInt32 CURRVERSION = 321U; //当前协议版本号
		public static readonly Int32 CLASS_ID=17;
		public byte bActorCount;
		public UInt32 [] ActorIDList;
		public UInt32 dwSpeed;
		public CSDT_MOVE_DATA stMoveData;

		public SCPKG_MOVE_NTF()
		{
			// Fixed at five entries; pack and unpack index 0 through 4 directly.
			ActorIDList = new UInt32[5];
			stMoveData = (CSDT_MOVE_DATA)ProtocolObjectPool.Get(CSDT_MOVE_DATA.CLASS_ID);
		}

		public override TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
		}

		public override TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (0==cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// write元素bActorCount
			iRet = destBuf.writeUInt8(bActorCount);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// write定长数组元素ActorIDList
			for (int i0=0; i0<5; i0++)
			{
				// All five ids are written whatever bActorCount holds; the count is written as a
				// separate byte and is not compared with 5 here.
				iRet = destBuf.writeUInt32(ActorIDList[i0]);
				if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			// write元素dwSpeed
			iRet = destBuf.writeUInt32(dwSpeed);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// write元素stMoveData
			iRet =  stMoveData.pack(ref destBuf, cutVer);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			return iRet;
		}

		public override TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (0==cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// read元素bActorCount
			iRet = srcBuf.readUInt8(ref bActorCount);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// read定长数组元素ActorIDList
			for (int i0=0; i0<5; i0++)
			{
				// Reads straight into the array element by reference, overwriting all five slots
				// on every unpack.
				iRet = srcBuf.readUInt32(ref ActorIDList[i0]);
				if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			// read元素dwSpeed
			iRet = srcBuf.readUInt32(ref dwSpeed);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// read元素stMoveData
			iRet =  stMoveData.unpack(ref srcBuf, cutVer);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			return iRet;
		}
		public override Int32 GetClassID()
		{
			return CLASS_ID;
		}
		/// <summary>
		/// Zeroes bActorCount and dwSpeed and returns stMoveData, with its nested objects, to the
		/// pool.
		/// </summary>
		public override void OnRelease()
		{
			bActorCount = 0;
			dwSpeed = 0;
			if( stMoveData!=null )
			{
				stMoveData.Release();
				stMoveData = null;
			}

		}
		/// <summary>
		/// Replaces the released move data, which pack and unpack dereference.
		/// </summary>
		public override void OnUse()
		{
			stMoveData = (CSDT_MOVE_DATA)ProtocolObjectPool.Get(CSDT_MOVE_DATA.CLASS_ID);

		}
	};
}
namespace CSProtocol
{
	/// <summary>
	/// A length-prefixed byte block: a UInt32 dwLen, then dwLen bytes of szContent, capped at 3000.
	/// </summary>
	public class CSDT_TSSDATA : Assets.Plugins.Common.ProtocolObject
	{
		public static readonly UInt32 BASEVERSION = 1U; //基础协议版本号
		public static readonly UInt32 CURRVERSION = 1U; //当前协议版本号
		public static readonly Int32 CLASS_ID=18;
		public UInt32 dwLen;
		public byte [] szContent;

		public CSDT_TSSDATA()
		{
			// Starts with one byte, so pack accepts dwLen 0 or 1 until unpack grows the array.
			szContent = new byte[1];
		}

		public override TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
		}

		public override TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (0==cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// write元素dwLen
			iRet = destBuf.writeUInt32(dwLen);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// write变长数组元素szContent
			if (3000 < dwLen)
			{
				// Checked before the array length: dwLen 3001 fails here even with a large enough
				// array.
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}

			// A dwLen larger than the array is refused after the length field has been written.
			if (szContent.Length < dwLen)
			{
				return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
			}

			for (int i0=0; i0<dwLen; i0++)
			{
				// Bytes are written one at a time, and only the first dwLen of them; dwLen 0
				// writes only the length field.
				iRet = destBuf.writeUInt8(szContent[i0]);
				if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			return iRet;
		}

		public override TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (0==cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// read元素dwLen
			iRet = srcBuf.readUInt32(ref dwLen);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// read变长数组元素szContent
			if (3000 < dwLen)
			{
				// dwLen already holds the rejected value when this error is returned.
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}

			if (szContent.Length < dwLen)
			{
				// Grows to exactly dwLen when needed and never shrinks; a later shorter block
				// keeps the larger array.
				szContent=new byte[dwLen];
			}
			for (int i0=0; i0<dwLen; i0++)
			{
				iRet = srcBuf.readUInt8(ref szContent[i0]);
				if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			return iRet;
		}
		public override Int32 GetClassID()
		{
			return CLASS_ID;
		}
		/// <summary>
		/// Holds no pooled children, so there is no OnUse override.
		/// </summary>
		public override void OnRelease()
		{
			dwLen = 0;

		}
	};
}
namespace CSProtocol
{
	/// <summary>
	/// Wraps a single CSDT_TSSDATA, and pack and unpack just pass the clamped cutVer to it.
	/// </summary>
	public class CSPKG_TSS_REQ : Assets.Plugins.Common.ProtocolObject
	{
		public static readonly UInt32 BASEVERSION = 1U; //基础协议版本号
		public static readonly UInt32 CURRVERSION = 1U; //当前协议版本号
		public static readonly Int32 CLASS_ID=19;
		public CSDT_TSSDATA stTssInfo;

		public CSPKG_TSS_REQ()
		{
			// Taken from the pool by CSDT_TSSDATA.CLASS_ID (18) and cast to that type.
			stTssInfo = (CSDT_TSSDATA)ProtocolObjectPool.Get(CSDT_TSSDATA.CLASS_ID);
		}

		public override TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
		}

		public override TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (0==cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// write元素stTssInfo
			iRet =  stTssInfo.pack(ref destBuf, cutVer);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			return iRet;
		}

		public override TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (0==cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// read元素stTssInfo
			iRet =  stTssInfo.unpack(ref srcBuf, cutVer);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			return iRet;
		}
		public override Int32 GetClassID()
		{
			return CLASS_ID;
		}
		/// <summary>
		/// Returns the wrapped data to the pool; OnUse must refill it before pack or unpack run
		/// again.
		/// </summary>
		public override void OnRelease()
		{
			if( stTssInfo!=null )
			{
				stTssInfo.Release();
				stTssInfo = null;
			}

		}
		public override void OnUse()
		{
			stTssInfo = (CSDT_TSSDATA)ProtocolObjectPool.Get(CSDT_TSSDATA.CLASS_ID);

		}
	};
}
namespace CSProtocol
{
	/// <summary>
	/// Carries one byte, bParam, with no versioned fields or nested objects.
	/// </summary>
	public class SCPKG_TSS_RSP : Assets.Plugins.Common.ProtocolObject
	{
		public static readonly UInt32 BASEVERSION = 1U; //基础协议版本号
		public static readonly UInt32 CURRVERSION = 1U; //当前协议版本号
		public static readonly Int32 CLASS_ID=20;
		public byte bParam;

		public SCPKG_TSS_RSP()
		{
		}

		public override TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
		}

		public override TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (0==cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// write元素bParam
			iRet = destBuf.writeUInt8(bParam);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			return iRet;
		}

		public override TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (0==cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// read元素bParam
			iRet = srcBuf.readUInt8(ref bParam);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			return iRet;
		}
		public override Int32 GetClassID()
		{
			return CLASS_ID;
		}
		public override void OnRelease()
		{
			// The only field, so this reset is all a reused instance needs.
			bParam = 0;

		}
	};
}
namespace CSProtocol
{
	/// <summary>
	/// Same layout and lifecycle as CSPKG_TSS_REQ; only CLASS_ID differs, 21 against 19, which
	/// keeps the two apart in the pool.
	/// </summary>
	public class SCPKG_TSS_NOTIFY : Assets.Plugins.Common.ProtocolObject
	{
		public static readonly UInt32 BASEVERSION = 1U; //基础协议版本号
		public static readonly UInt32 CURRVERSION = 1U; //当前协议版本号
		public static readonly Int32 CLASS_ID=21;
		public CSDT_TSSDATA stTssInfo;

		public SCPKG_TSS_NOTIFY()
		{
			stTssInfo = (CSDT_TSSDATA)ProtocolObjectPool.Get(CSDT_TSSDATA.CLASS_ID);
		}

		public override TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
		}

		public override TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (0==cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// write元素stTssInfo
			iRet =  stTssInfo.pack(ref destBuf, cutVer);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			return iRet;
		}

		public override TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (0==cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// read元素stTssInfo
			iRet =  stTssInfo.unpack(ref srcBuf, cutVer);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			return iRet;
		}
		public override Int32 GetClassID()
		{
			return CLASS_ID;
		}
		/// <summary>
		/// Releases stTssInfo and nulls the reference, so OnUse has to supply a fresh one before
		/// reuse.
		/// </summary>
		public override void OnRelease()
		{
			if( stTssInfo!=null )
			{
				stTssInfo.Release();
				stTssInfo = null;
			}

		}
		public override void OnUse()
		{
			stTssInfo = (CSDT_TSSDATA)ProtocolObjectPool.Get(CSDT_TSSDATA.CLASS_ID);

		}
	};
}
namespace CSProtocol
{
	/// <summary>
	/// Carries one reserved byte and nothing else.
	/// </summary>
	public class CSPKG_VOICE_GET_AUTHKEY_REQ : Assets.Plugins.Common.ProtocolObject
	{
		public static readonly UInt32 BASEVERSION = 1U; //基础协议版本号
		public static readonly UInt32 CURRVERSION = 1U; //当前协议版本号
		public static readonly Int32 CLASS_ID=22;
		public byte bReserve;

		public CSPKG_VOICE_GET_AUTHKEY_REQ()
		{
		}

		public override TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
		}

		public override TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (0==cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// write元素bReserve
			iRet = destBuf.writeUInt8(bReserve);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			return iRet;
		}

		public override TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (0==cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// read元素bReserve
			iRet = srcBuf.readUInt8(ref bReserve);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			return iRet;
		}
		public override Int32 GetClassID()
		{
			return CLASS_ID;
		}
		public override void OnRelease()
		{
			// The only field, so this reset is all a reused instance needs.
			bReserve = 0;

		}
	};
}
namespace CSProtocol
{
	/// <summary>
	/// Writes wRet first and then the nested CMDT_VOICE_AUTHKEY_RESULT, which receives the clamped
	/// cutVer of 1.
	/// </summary>
	public class SCPKG_VOICE_GET_AUTHKEY_RSP : Assets.Plugins.Common.ProtocolObject
	{
		public static readonly UInt32 BASEVERSION = 1U; //基础协议版本号
		public static readonly UInt32 CURRVERSION = 1U; //当前协议版本号
		public static readonly Int32 CLASS_ID=23;
		public UInt16 wRet;
		public CMDT_VOICE_AUTHKEY_RESULT stResult;

		public SCPKG_VOICE_GET_AUTHKEY_RSP()
		{
			// The result object comes from the pool under its own CLASS_ID and goes back in
			// OnRelease.
			stResult = (CMDT_VOICE_AUTHKEY_RESULT)ProtocolObjectPool.Get(CMDT_VOICE_AUTHKEY_RESULT.CLASS_ID);
		}

		public override TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
		}

		public override TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (0==cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// write元素wRet
			iRet = destBuf.writeUInt16(wRet);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// write元素stResult
			iRet =  stResult.pack(ref destBuf, cutVer);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			return iRet;
		}

		public override TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (0==cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// read元素wRet
			iRet = srcBuf.readUInt16(ref wRet);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// read元素stResult
			iRet =  stResult.unpack(ref srcBuf, cutVer);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			return iRet;
		}
		public override Int32 GetClassID()
		{
			return CLASS_ID;
		}
		/// <summary>
		/// Zeroes wRet and returns stResult to the pool, leaving the reference null.
		/// </summary>
		public override void OnRelease()
		{
			wRet = 0;
			if( stResult!=null )
			{
				stResult.Release();
				stResult = null;
			}

		}
		/// <summary>
		/// Restores stResult, which pack and unpack dereference, for the next use of a pooled
		/// instance.
		/// </summary>
		public override void OnUse()
		{
			stResult = (CMDT_VOICE_AUTHKEY_RESULT)ProtocolObjectPool.Get(CMDT_VOICE_AUTHKEY_RESULT.CLASS_ID);

		}
	};
}
