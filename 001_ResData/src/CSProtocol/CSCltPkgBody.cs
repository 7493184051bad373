/*
 * Holds the request bodies a client can send and treats them as a union keyed by a command number.
 * Only the member that matches the selector is created, serialized or read. select fetches that
 * member from ProtocolObjectPool the first time it is needed, and construct, pack, unpack and
 * OnRelease each handle the same seven command numbers, so a new command needs a branch in every
 * one of them. The byte-array overloads of pack and unpack borrow a TDR buffer from ClassObjPool,
 * hand the work to the buffer overloads, and then release the buffer. Members stay attached to the
 * body until OnRelease returns each one to its pool.
 */
namespace CSProtocol
{
	//客户端发送给服务器端的所有请求协议包体
	public class CSCltPkgBody : Assets.Plugins.Common.ProtocolObject
	{
		/// <summary>
		/// There are seven request members, one for each command number in the trailing comments.
		/// Each call works on only the selected member, but several members can be attached at once
		/// if select is called with different selectors.
		/// </summary>
		public CSPKG_HEART_BEAT_REQ stHeartBeatReq; //select(cmd)==1009
		public CSPKG_TSS_REQ stTssReq; //select(cmd)==3002
		public CSPKG_VOICE_GET_AUTHKEY_REQ stVoiceGetAuthKeyReq; //select(cmd)==3821
		public CSPKG_SEND_LBS_SEARCH_REQ stSendLbsSearchReq; //select(cmd)==3993
		public CSPKG_REPORT_LBSINFO_REQ stSendLbsReportReq; //select(cmd)==3995
		public CSPKG_LOGINPROCESS_GET_EVENT_UNIQID_REQ stLoginProcessGetEventIDReq; //select(cmd)==4040
		public CSPKG_LOGINPROCESS_SENDLOG_REQ stLoginProcessSendLogReq; //select(cmd)==4042


		/// <summary>
		/// This is the body's protocol version range. pack and unpack treat a cut version of 0, or
		/// any value above 248, as 248.
		/// </summary>
		public static readonly uint BASEVERSION = 1;   /*protocol*/
		public static readonly uint CURRVERSION = 248; /*protocol*/
		/// <summary>
		/// The voice auth-key request exists on the wire only from version 91 on. Packing or
		/// unpacking command 3821 with a lower cut version moves no bytes.
		/// </summary>
		public static readonly uint VERSION_stVoiceGetAuthKeyReq = 91;   /*protocol*/

		public static readonly int CLASS_ID = 33;
		/// <summary>
		/// Returns the member for a command number, taking it from the pool on first use, so later
		/// calls with the same selector return the same object. An unknown selector returns null.
		/// Code that fills the body before packing depends on this, because pack fails when the
		/// selected member is null.
		/// </summary>
		public Assets.Plugins.Common.ProtocolObject select(long selector)
		{
			if (1009 == selector)
			{
				if (null == stHeartBeatReq)
					stHeartBeatReq = (CSPKG_HEART_BEAT_REQ)Assets.Plugins.Common.ProtocolObjectPool.Get(CSPKG_HEART_BEAT_REQ.CLASS_ID);
				return stHeartBeatReq;
			}
			if (3002 == selector)
			{
				if (null == stTssReq)
					stTssReq = (CSPKG_TSS_REQ)Assets.Plugins.Common.ProtocolObjectPool.Get(CSPKG_TSS_REQ.CLASS_ID);
				return stTssReq;
			}
			if (3821 == selector)
			{
				if (null == stVoiceGetAuthKeyReq)
					stVoiceGetAuthKeyReq = (CSPKG_VOICE_GET_AUTHKEY_REQ)Assets.Plugins.Common.ProtocolObjectPool.Get(CSPKG_VOICE_GET_AUTHKEY_REQ.CLASS_ID);
				return stVoiceGetAuthKeyReq;
			}
			if (3993 == selector)
			{
				if (null == stSendLbsSearchReq)
					stSendLbsSearchReq = (CSPKG_SEND_LBS_SEARCH_REQ)Assets.Plugins.Common.ProtocolObjectPool.Get(CSPKG_SEND_LBS_SEARCH_REQ.CLASS_ID);
				return stSendLbsSearchReq;
			}
			if (3995 == selector)
			{
				if (null == stSendLbsReportReq)
					stSendLbsReportReq = (CSPKG_REPORT_LBSINFO_REQ)Assets.Plugins.Common.ProtocolObjectPool.Get(CSPKG_REPORT_LBSINFO_REQ.CLASS_ID);
				return stSendLbsReportReq;
			}
			if (4040 == selector)
			{
				if (null == stLoginProcessGetEventIDReq)
					stLoginProcessGetEventIDReq = (CSPKG_LOGINPROCESS_GET_EVENT_UNIQID_REQ)Assets.Plugins.Common.ProtocolObjectPool.Get(CSPKG_LOGINPROCESS_GET_EVENT_UNIQID_REQ.CLASS_ID);
				return stLoginProcessGetEventIDReq;
			}
			if (4042 == selector)
			{
				if (null == stLoginProcessSendLogReq)
					stLoginProcessSendLogReq = (CSPKG_LOGINPROCESS_SENDLOG_REQ)Assets.Plugins.Common.ProtocolObjectPool.Get(CSPKG_LOGINPROCESS_SENDLOG_REQ.CLASS_ID);
				return stLoginProcessSendLogReq;
			}
			return null;
		}

		/// <summary>
		/// Resets the selected member through its own construct method, and select may have to
		/// allocate that member first. For an unknown selector nothing is touched and the result is
		/// no error.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType construct(long selector)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			Assets.Plugins.Common.ProtocolObject obj = select(selector);
			if (null != obj)
				return obj.construct();
			return iRet;
		}

		/// <summary>
		/// Rejects an empty array, or a size larger than the array, before taking a pooled buffer.
		/// On success the caller's buffer reference is set to whatever the write buffer reports as
		/// its start, and usedSize is set to the bytes written. On failure both are left unchanged.
		/// The pooled write buffer is released on both paths.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType pack(long selector, ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (0 == buffer.GetLength(0) || size > buffer.GetLength(0))
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			tsf4g_tdr_csharp.TdrWriteBuf destBuf = Assets.Plugins.Common.ClassObjPool<tsf4g_tdr_csharp.TdrWriteBuf>.Get();
			destBuf.set(ref buffer, size);
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = pack(selector, ref destBuf, cutVer);
			if ((int)tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR == iRet)
			{
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}
			destBuf.Release();
			return iRet;
		}

		/// <summary>
		/// Writes only the member chosen by the selector, with no tag or length of its own, so the
		/// reader must learn the command number some other way. A null member fails with
		/// TDR_ERR_UNION_SELECTE_FIELD_IS_NULL instead of being created, which is the opposite of
		/// what unpack does. An unknown selector writes nothing and returns no error.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType pack(long selector, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			// Example: a cutVer of 0 or 300 becomes 248, while a cutVer of 91 stays 91 and is
			// passed down to the member unchanged.
			if (cutVer == 0 || CSCltPkgBody.CURRVERSION < cutVer)
				cutVer = CSCltPkgBody.CURRVERSION;
			if (CSCltPkgBody.BASEVERSION > cutVer)
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

			if (1009 == selector)
			{

				if (null == stHeartBeatReq)
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
				iRet = stHeartBeatReq.pack(ref destBuf, cutVer);
				if ((int)tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
					return iRet;
			}
			else if (3002 == selector)
			{

				if (null == stTssReq)
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
				iRet = stTssReq.pack(ref destBuf, cutVer);
				if ((int)tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
					return iRet;
			}
			else if (3821 == selector)
			{
				// Example: with cutVer 90 this block is skipped, so the call succeeds with zero
				// bytes written even if the member is null. With cutVer 91 the member is packed,
				// and the call fails if the member is null.
				if (CSCltPkgBody.VERSION_stVoiceGetAuthKeyReq <= cutVer)
				{

					if (null == stVoiceGetAuthKeyReq)
						return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
					iRet = stVoiceGetAuthKeyReq.pack(ref destBuf, cutVer);
					if ((int)tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
						return iRet;
				}
			}
			else if (3993 == selector)
			{

				if (null == stSendLbsSearchReq)
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
				iRet = stSendLbsSearchReq.pack(ref destBuf, cutVer);
				if ((int)tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
					return iRet;
			}
			else if (3995 == selector)
			{

				if (null == stSendLbsReportReq)
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
				iRet = stSendLbsReportReq.pack(ref destBuf, cutVer);
				if ((int)tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
					return iRet;
			}
			else if (4040 == selector)
			{

				if (null == stLoginProcessGetEventIDReq)
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
				iRet = stLoginProcessGetEventIDReq.pack(ref destBuf, cutVer);
				if ((int)tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
					return iRet;
			}
			else if (4042 == selector)
			{

				if (null == stLoginProcessSendLogReq)
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
				iRet = stLoginProcessSendLogReq.pack(ref destBuf, cutVer);
				if ((int)tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
					return iRet;
			}


			return iRet;
		}

		/// <summary>
		/// usedSize is set from the read buffer even when unpacking fails, so it shows how far
		/// reading got. The pooled read buffer is released afterwards in either case.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(long selector, ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (0 == buffer.GetLength(0) || size > buffer.GetLength(0))
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			tsf4g_tdr_csharp.TdrReadBuf srcBuf = Assets.Plugins.Common.ClassObjPool<tsf4g_tdr_csharp.TdrReadBuf>.Get();
			srcBuf.set(ref buffer, size);
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = unpack(selector, ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
			srcBuf.Release();
			return iRet;
		}

		/// <summary>
		/// Mirrors the buffer overload of pack. If the member for the selector is missing, it is
		/// taken from the pool, and then it is unpacked in place, overwriting any earlier values.
		/// An unknown selector reads nothing and returns no error.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(long selector, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			if (cutVer == 0 || CSCltPkgBody.CURRVERSION < cutVer)
				cutVer = CSCltPkgBody.CURRVERSION;
			if (CSCltPkgBody.BASEVERSION > cutVer)
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

			if (1009 == selector)
			{
				if (null == stHeartBeatReq)
					stHeartBeatReq = (CSPKG_HEART_BEAT_REQ)Assets.Plugins.Common.ProtocolObjectPool.Get(CSPKG_HEART_BEAT_REQ.CLASS_ID);

				iRet = stHeartBeatReq.unpack(ref srcBuf, cutVer);
				if ((int)tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
					return iRet;
			}
			else if (3002 == selector)
			{
				if (null == stTssReq)
					stTssReq = (CSPKG_TSS_REQ)Assets.Plugins.Common.ProtocolObjectPool.Get(CSPKG_TSS_REQ.CLASS_ID);

				iRet = stTssReq.unpack(ref srcBuf, cutVer);
				if ((int)tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
					return iRet;
			}
			else if (3821 == selector)
			{
				if (CSCltPkgBody.VERSION_stVoiceGetAuthKeyReq <= cutVer)
				{
					if (null == stVoiceGetAuthKeyReq)
						stVoiceGetAuthKeyReq = (CSPKG_VOICE_GET_AUTHKEY_REQ)Assets.Plugins.Common.ProtocolObjectPool.Get(CSPKG_VOICE_GET_AUTHKEY_REQ.CLASS_ID);

					iRet = stVoiceGetAuthKeyReq.unpack(ref srcBuf, cutVer);
					if ((int)tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
						return iRet;
				}
				else
				{
					// Below version 91 nothing is read: the member, taken from the pool as above, is only
					// reset through construct.
					if (null == stVoiceGetAuthKeyReq)
						stVoiceGetAuthKeyReq = (CSPKG_VOICE_GET_AUTHKEY_REQ)Assets.Plugins.Common.ProtocolObjectPool.Get(CSPKG_VOICE_GET_AUTHKEY_REQ.CLASS_ID);

					iRet = stVoiceGetAuthKeyReq.construct();
					if ((int)tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
						return iRet;

				}
			}
			else if (3993 == selector)
			{
				if (null == stSendLbsSearchReq)
					stSendLbsSearchReq = (CSPKG_SEND_LBS_SEARCH_REQ)Assets.Plugins.Common.ProtocolObjectPool.Get(CSPKG_SEND_LBS_SEARCH_REQ.CLASS_ID);

				iRet = stSendLbsSearchReq.unpack(ref srcBuf, cutVer);
				if ((int)tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
					return iRet;
			}
			else if (3995 == selector)
			{
				if (null == stSendLbsReportReq)
					stSendLbsReportReq = (CSPKG_REPORT_LBSINFO_REQ)Assets.Plugins.Common.ProtocolObjectPool.Get(CSPKG_REPORT_LBSINFO_REQ.CLASS_ID);

				iRet = stSendLbsReportReq.unpack(ref srcBuf, cutVer);
				if ((int)tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
					return iRet;
			}
			else if (4040 == selector)
			{
				if (null == stLoginProcessGetEventIDReq)
					stLoginProcessGetEventIDReq = (CSPKG_LOGINPROCESS_GET_EVENT_UNIQID_REQ)Assets.Plugins.Common.ProtocolObjectPool.Get(CSPKG_LOGINPROCESS_GET_EVENT_UNIQID_REQ.CLASS_ID);

				iRet = stLoginProcessGetEventIDReq.unpack(ref srcBuf, cutVer);
				if ((int)tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
					return iRet;
			}
			else if (4042 == selector)
			{
				if (null == stLoginProcessSendLogReq)
					stLoginProcessSendLogReq = (CSPKG_LOGINPROCESS_SENDLOG_REQ)Assets.Plugins.Common.ProtocolObjectPool.Get(CSPKG_LOGINPROCESS_SENDLOG_REQ.CLASS_ID);

				iRet = stLoginProcessSendLogReq.unpack(ref srcBuf, cutVer);
				if ((int)tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
					return iRet;
			}

			return iRet;
		}

		public override int GetClassID()
		{
			return CLASS_ID;
		}

		/// <summary>
		/// Hands every attached member back to its pool and sets its field to null. A reused body
		/// therefore starts with no members, and select or unpack will fetch fresh ones. Each of
		/// the seven blocks is independent of the others.
		/// </summary>
		public override void OnRelease()
		{
			if (null != stHeartBeatReq)
			{
				stHeartBeatReq.Release();
				stHeartBeatReq = null;
			}
			if (null != stTssReq)
			{
				stTssReq.Release();
				stTssReq = null;
			}
			if (null != stVoiceGetAuthKeyReq)
			{
				stVoiceGetAuthKeyReq.Release();
				stVoiceGetAuthKeyReq = null;
			}
			if (null != stSendLbsSearchReq)
			{
				stSendLbsSearchReq.Release();
				stSendLbsSearchReq = null;
			}
			if (null != stSendLbsReportReq)
			{
				stSendLbsReportReq.Release();
				stSendLbsReportReq = null;
			}
			if (null != stLoginProcessGetEventIDReq)
			{
				stLoginProcessGetEventIDReq.Release();
				stLoginProcessGetEventIDReq = null;
			}
			if (null != stLoginProcessSendLogReq)
			{
				stLoginProcessSendLogReq.Release();
				stLoginProcessSendLogReq = null;
			}

		}


	}
}
