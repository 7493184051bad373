/*
 * Frames messages as bytes with the TDR read and write buffers: a head of fixed-width fields plus
 * a route head, then a body picked by the head's message ID. CSSvrPkgBody is a selector-driven
 * union: each message ID maps to one member object, taken lazily from ProtocolObjectPool and
 * packed, unpacked or constructed in its place. CSCltPkg joins a CSPkgHead with a CSCltPkgBody
 * union. Its pack writes the head with placeholder length fields, writes the body, then patches
 * the head length, body length and version at fixed offsets. Its unpack first peeks the version at
 * offset 16, then checks each declared length against the bytes left before reading. Child objects
 * come from the pool and go back to it through Release in OnRelease.
 */
namespace CSProtocol
{
    using System;
    using tsf4g_tdr_csharp;
    using Assets.Plugins.Common;

    /// <summary>
    /// Union of body types keyed by a 64-bit selector (the message ID). Only the member for the
    /// chosen selector is used in a call; the others stay null or keep objects from earlier calls
    /// until OnRelease returns them all to the pool.
    /// </summary>
    public class CSSvrPkgBody : ProtocolObject
    {
        /// <summary>
        /// Each of these members starts null and is filled by select or unpack for its own selector
        /// value, shown in the branches below.
        /// </summary>
        public SCPKG_HEART_BEAT_RSP  stHeartBeatRsp;
        public SCPKG_MOVE_NTF  stMoveNtf;
        public SCPKG_TSS_RSP  stTssRsp;
        public SCPKG_TSS_NOTIFY  stTssNotify;
        public SCPKG_VOICE_GET_AUTHKEY_RSP  stVoiceGetAuthKeyRsp;
        public SCPKG_SEND_LBS_SEARCH_RSP  stSendLbsSearchRsp;
        public SCPKG_REPORT_LBSINFO_RSP  stSendLbsReportRsp;
        
        public SCPKG_LOGINPROCESS_GET_EVENT_UNIQID_RSP  stLoginProcessGetEventIDRsp;
        public SCPKG_LOGINPROCESS_SENDLOG_RSP  stLoginProcessSendRsp;
        
        /// <summary>
        /// cutVer handling in pack and unpack: 0 or anything above CURRVERSION becomes 321, so a
        /// cutVer of 500 is treated as 321.
        /// </summary>
        public static readonly UInt32 BASEVERSION = 1;
        public static readonly UInt32 CURRVERSION = 321;
        /// <summary>
        /// The member for selector 3822 takes part on the wire only when the effective cutVer is at
        /// least 91; below that, pack writes nothing for it and unpack gives it default values.
        /// </summary>
        public static readonly UInt32 VERSION_stVoiceGetAuthKeyRsp = 91;
        /// <summary>
        /// Pool key for this class, returned by GetClassID.
        /// </summary>
        public static readonly int CLASS_ID = 34;
        
        
        /// <summary>
        /// Returns the member for a selector, taking one from ProtocolObjectPool on first use and
        /// keeping it in its field, so later calls with the same selector return the same object.
        /// Call this, and fill the returned object, before pack, because pack fails on a null
        /// member.
        /// </summary>
        public ProtocolObject select(Int64 selector)
        {
            if(selector == 1010)
            {
                if (stHeartBeatRsp == null)
                { 
                    stHeartBeatRsp = (SCPKG_HEART_BEAT_RSP)ProtocolObjectPool.Get(SCPKG_HEART_BEAT_RSP.CLASS_ID);
                }
                return stHeartBeatRsp ;
            }
            if(selector == 1042)
            {
                if (stMoveNtf == null)
                { 
                    stMoveNtf = (SCPKG_MOVE_NTF)ProtocolObjectPool.Get(SCPKG_MOVE_NTF.CLASS_ID);
                }
                return stMoveNtf ;
            }
            if(selector == 3003)
            {
                if (stTssRsp == null)
                { 
                    stTssRsp = (SCPKG_TSS_RSP)ProtocolObjectPool.Get(SCPKG_TSS_RSP.CLASS_ID);
                }
                return stTssRsp ;
            }
            if(selector == 3004)
            {
                if (stTssNotify == null)
                { 
                    stTssNotify = (SCPKG_TSS_NOTIFY)ProtocolObjectPool.Get(SCPKG_TSS_NOTIFY.CLASS_ID);
                }
                return stTssNotify ;
            }
            if(selector == 3822)
            {
                if (stVoiceGetAuthKeyRsp == null)
                { 
                    stVoiceGetAuthKeyRsp = (SCPKG_VOICE_GET_AUTHKEY_RSP)ProtocolObjectPool.Get(SCPKG_VOICE_GET_AUTHKEY_RSP.CLASS_ID);
                }
                return stVoiceGetAuthKeyRsp ;
            }
            if(selector == 3994)
            {
                if (stSendLbsSearchRsp == null)
                { 
                    stSendLbsSearchRsp = (SCPKG_SEND_LBS_SEARCH_RSP)ProtocolObjectPool.Get(SCPKG_SEND_LBS_SEARCH_RSP.CLASS_ID);
                }
                return stSendLbsSearchRsp ;
            }
            if(selector == 3996)
            {
                if (stSendLbsReportRsp == null)
                { 
                    stSendLbsReportRsp = (SCPKG_REPORT_LBSINFO_RSP)ProtocolObjectPool.Get(SCPKG_REPORT_LBSINFO_RSP.CLASS_ID);
                }
                return stSendLbsReportRsp ;
            }
            if(selector == 4041)
            {
                if (stLoginProcessGetEventIDRsp == null)
                { 
                    stLoginProcessGetEventIDRsp = (SCPKG_LOGINPROCESS_GET_EVENT_UNIQID_RSP)ProtocolObjectPool.Get(SCPKG_LOGINPROCESS_GET_EVENT_UNIQID_RSP.CLASS_ID);
                }
                return stLoginProcessGetEventIDRsp ;
            }
            if(selector == 4043)
            {
                if (stLoginProcessSendRsp == null)
                { 
                    stLoginProcessSendRsp = (SCPKG_LOGINPROCESS_SENDLOG_RSP)ProtocolObjectPool.Get(SCPKG_LOGINPROCESS_SENDLOG_RSP.CLASS_ID);
                }
                return stLoginProcessSendRsp ;
            }

            // Any selector outside the nine handled values gets null, and no field changes.
            return null;
        }

        /// <summary>
        /// Sets up the selected member through its own construct, creating it via select first. An
        /// unknown selector gives null from select, so nothing is built and TDR_NO_ERROR comes
        /// back.
        /// </summary>
        public TdrError.ErrorType construct(Int64 selector)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            ProtocolObject stUnion = select(selector);
            if (stUnion != null)
            {
                return stUnion.construct();
            }

            return iRet;
        }
        
        /// <summary>
        /// Array entry point for pack. It wraps the caller's array in a pooled TdrWriteBuf limited
        /// to size bytes, packs into it, and on success reports how many bytes were written.
        /// </summary>
        public TdrError.ErrorType pack(Int64 selector, ref byte[] buffer, int size, ref int usedSize, UInt32 cutVer)
        {
            // Rejects an empty array or a size larger than the array, e.g. size 64 with a 32-byte
            // array, before any buffer is taken from the pool.
            if ((buffer.GetLength(0) == 0) || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
			
            // The write buffer is borrowed from ClassObjPool and handed back by Release below on
            // every path after this point, whether packing succeeded or not.
            TdrWriteBuf destBuf = ClassObjPool<TdrWriteBuf>.Get();
            destBuf.set(ref buffer,  size);
            TdrError.ErrorType iRet = pack(selector, ref destBuf, cutVer);
            // buffer and usedSize are set only on success; on an error they keep whatever the
            // caller passed in.
            if (TdrError.ErrorType.TDR_NO_ERROR == iRet)
            {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
                
            }

            destBuf.Release();
            return iRet;
        }
        	
        /// <summary>
        /// Writes only the member chosen by the selector, at the current position of destBuf, using
        /// the checked cutVer. The member must already exist: a null member gives
        /// TDR_ERR_UNION_SELECTE_FIELD_IS_NULL and nothing is written.
        /// </summary>
        public TdrError.ErrorType pack(Int64 selector, ref TdrWriteBuf destBuf, UInt32 cutVer)
        {
            // Same cutVer handling as unpack, so both sides agree on the version used for member
            // fields.
            if(0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if(BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if(selector == 1010)
            {
                if (stHeartBeatRsp == null)
                { 
                    return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
                }
                iRet = stHeartBeatRsp.pack(ref destBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else if(selector == 1042)
            {
                if (stMoveNtf == null)
                { 
                    return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
                }
                iRet = stMoveNtf.pack(ref destBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else if(selector == 3003)
            {
                if (stTssRsp == null)
                { 
                    return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
                }
                iRet = stTssRsp.pack(ref destBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else if(selector == 3004)
            {
                if (stTssNotify == null)
                { 
                    return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
                }
                iRet = stTssNotify.pack(ref destBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else if(selector == 3822)
            {
                // With cutVer below 91 this branch writes no bytes and still reports success,
                // which matches unpack skipping the same bytes for that version.
                if(VERSION_stVoiceGetAuthKeyRsp <= cutVer)
                {
                    if (stVoiceGetAuthKeyRsp == null)
                    { 
                        return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
                    }
                    iRet = stVoiceGetAuthKeyRsp.pack(ref destBuf, cutVer);
                    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                }
            }
            else if(selector == 3994)
            {
                if (stSendLbsSearchRsp == null)
                { 
                    return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
                }
                iRet = stSendLbsSearchRsp.pack(ref destBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else if(selector == 3996)
            {
                if (stSendLbsReportRsp == null)
                { 
                    return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
                }
                iRet = stSendLbsReportRsp.pack(ref destBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else if(selector == 4041)
            {
                if (stLoginProcessGetEventIDRsp == null)
                { 
                    return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
                }
                iRet = stLoginProcessGetEventIDRsp.pack(ref destBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else if(selector == 4043)
            {
                if (stLoginProcessSendRsp == null)
                { 
                    return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
                }
                iRet = stLoginProcessSendRsp.pack(ref destBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }

            // An unknown selector falls through every branch, writes nothing and returns
            // TDR_NO_ERROR.
            return iRet;
        }

        /// <summary>
        /// Array entry point for unpack, built like the array pack: a pooled TdrReadBuf over the
        /// first size bytes of the array.
        /// </summary>
        public TdrError.ErrorType unpack(Int64 selector, ref byte[] buffer, int size, ref int usedSize, UInt32 cutVer)
        {
            if ((buffer.GetLength(0) == 0) || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
		
            TdrReadBuf srcBuf = ClassObjPool<TdrReadBuf>.Get();
            srcBuf.set(ref buffer,  size);
            TdrError.ErrorType iRet = unpack(selector, ref srcBuf, cutVer);
            // usedSize is updated even when unpack failed, so the caller sees how far reading got
            // before the error.
            usedSize = srcBuf.getUsedSize();

            srcBuf.Release();
            return iRet;
        }
        
        /// <summary>
        /// Reads the member chosen by the selector from srcBuf. Unlike pack, a null member is first
        /// taken from the pool, so unpacking into a fresh union works without calling select.
        /// </summary>
        public TdrError.ErrorType unpack(Int64 selector, ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
            if(0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if(BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            // Every branch follows one pattern: create the member if needed, let it read itself,
            // and return the first error at once, leaving srcBuf at the point where that member
            // stopped.
            if(selector == 1010)
            {
                if (stHeartBeatRsp == null)
                { 
                    stHeartBeatRsp = (SCPKG_HEART_BEAT_RSP)ProtocolObjectPool.Get(SCPKG_HEART_BEAT_RSP.CLASS_ID);
                }
                iRet = stHeartBeatRsp.unpack(ref srcBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else if(selector == 1042)
            {
                if (stMoveNtf == null)
                { 
                    stMoveNtf = (SCPKG_MOVE_NTF)ProtocolObjectPool.Get(SCPKG_MOVE_NTF.CLASS_ID);
                }
                iRet = stMoveNtf.unpack(ref srcBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else if(selector == 3003)
            {
                if (stTssRsp == null)
                { 
                    stTssRsp = (SCPKG_TSS_RSP)ProtocolObjectPool.Get(SCPKG_TSS_RSP.CLASS_ID);
                }
                iRet = stTssRsp.unpack(ref srcBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else if(selector == 3004)
            {
                if (stTssNotify == null)
                { 
                    stTssNotify = (SCPKG_TSS_NOTIFY)ProtocolObjectPool.Get(SCPKG_TSS_NOTIFY.CLASS_ID);
                }
                iRet = stTssNotify.unpack(ref srcBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else if(selector == 3822)
            {
                // For cutVer 91 or more the member is read from the buffer like the others.
                if(VERSION_stVoiceGetAuthKeyRsp <= cutVer)
                {
                    if (stVoiceGetAuthKeyRsp == null)
                    { 
                        stVoiceGetAuthKeyRsp = (SCPKG_VOICE_GET_AUTHKEY_RSP)ProtocolObjectPool.Get(SCPKG_VOICE_GET_AUTHKEY_RSP.CLASS_ID);
                    }
                    iRet = stVoiceGetAuthKeyRsp.unpack(ref srcBuf, cutVer);
                    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                }
                else
                {
                    // For cutVer below 91 the sender wrote nothing for this member, so no bytes
                    // are read; construct gives the member its default state instead of leaving
                    // old values from an earlier use.
                    if (stVoiceGetAuthKeyRsp == null)
                    { 
                        stVoiceGetAuthKeyRsp = (SCPKG_VOICE_GET_AUTHKEY_RSP)ProtocolObjectPool.Get(SCPKG_VOICE_GET_AUTHKEY_RSP.CLASS_ID);
                    }
                    iRet = stVoiceGetAuthKeyRsp.construct();
                    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                }
            }
            else if(selector == 3994)
            {
                if (stSendLbsSearchRsp == null)
                { 
                    stSendLbsSearchRsp = (SCPKG_SEND_LBS_SEARCH_RSP)ProtocolObjectPool.Get(SCPKG_SEND_LBS_SEARCH_RSP.CLASS_ID);
                }
                iRet = stSendLbsSearchRsp.unpack(ref srcBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else if(selector == 3996)
            {
                if (stSendLbsReportRsp == null)
                { 
                    stSendLbsReportRsp = (SCPKG_REPORT_LBSINFO_RSP)ProtocolObjectPool.Get(SCPKG_REPORT_LBSINFO_RSP.CLASS_ID);
                }
                iRet = stSendLbsReportRsp.unpack(ref srcBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else if(selector == 4041)
            {
                if (stLoginProcessGetEventIDRsp == null)
                { 
                    stLoginProcessGetEventIDRsp = (SCPKG_LOGINPROCESS_GET_EVENT_UNIQID_RSP)ProtocolObjectPool.Get(SCPKG_LOGINPROCESS_GET_EVENT_UNIQID_RSP.CLASS_ID);
                }
                iRet = stLoginProcessGetEventIDRsp.unpack(ref srcBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else if(selector == 4043)
            {
                if (stLoginProcessSendRsp == null)
                { 
                    stLoginProcessSendRsp = (SCPKG_LOGINPROCESS_SENDLOG_RSP)ProtocolObjectPool.Get(SCPKG_LOGINPROCESS_SENDLOG_RSP.CLASS_ID);
                }
                iRet = stLoginProcessSendRsp.unpack(ref srcBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }

            // As in pack, a selector matching no branch reads nothing and succeeds.
            return iRet;
        }
        public override int GetClassID() { return CLASS_ID; }

        /// <summary>
        /// Returns every member that exists to its pool and nulls the field, so the next use of
        /// this union starts with all members null and select or unpack takes fresh objects.
        /// </summary>
        public override void OnRelease()
        {
            if (stHeartBeatRsp != null)
            {
                stHeartBeatRsp.Release();
                stHeartBeatRsp = null;
            } 
            if (stMoveNtf != null)
            {
                stMoveNtf.Release();
                stMoveNtf = null;
            } 
            if (stTssRsp != null)
            {
                stTssRsp.Release();
                stTssRsp = null;
            } 
            if (stTssNotify != null)
            {
                stTssNotify.Release();
                stTssNotify = null;
            } 
            if (stVoiceGetAuthKeyRsp != null)
            {
                stVoiceGetAuthKeyRsp.Release();
                stVoiceGetAuthKeyRsp = null;
            } 
            if (stSendLbsSearchRsp != null)
            {
                stSendLbsSearchRsp.Release();
                stSendLbsSearchRsp = null;
            } 
            if (stSendLbsReportRsp != null)
            {
                stSendLbsReportRsp.Release();
                stSendLbsReportRsp = null;
            } 
            if (stLoginProcessGetEventIDRsp != null)
            {
                stLoginProcessGetEventIDRsp.Release();
                stLoginProcessGetEventIDRsp = null;
            } 
            if (stLoginProcessSendRsp != null)
            {
                stLoginProcessSendRsp.Release();
                stLoginProcessSendRsp = null;
            } 
		}
    
    }
    
    /// <summary>
    /// Fixed-layout message head. Field order here is the wire order: 2+4+2+4+4+2+4 bytes put
    /// wHeadLen at offset 0, dwBodyLen at 2, wMsgID at 6, the sequence numbers at 8 and 12,
    /// wVersion at 16 and dwSendTime at 18, then the route head and a one-byte flag.
    /// </summary>
    public class CSPkgHead : ProtocolObject 
    {
        /// <summary>
        /// wHeadLen, dwBodyLen and wVersion are overwritten by CSCltPkg.pack after packing, so
        /// values set here before a CSCltPkg pack do not reach the wire.
        /// </summary>
        public UInt16 wHeadLen;
        public UInt32 dwBodyLen;
        /// <summary>
        /// Selector for the body union: CSCltPkg passes it to the body's pack and unpack.
        /// </summary>
        public UInt16 wMsgID;
        public UInt32 dwClientSeqNo;
        public UInt32 dwServerSeqNo;
        public UInt16 wVersion;
        public UInt32 dwSendTime;
        /// <summary>
        /// Nested route head, packed between dwSendTime and bBroadCastFlag; its length depends on
        /// its own pack, so bytes after offset 22 vary in position.
        /// </summary>
        public COMDT_MSG_PROUTEHEAD  stMsgRouteHead;
        public Byte bBroadCastFlag;
        /// <summary>
        /// A route head is taken from the pool at construction, so pack and unpack can use it
        /// without a null check.
        /// </summary>
        public CSPkgHead()
        {
            stMsgRouteHead = (COMDT_MSG_PROUTEHEAD)ProtocolObjectPool.Get(COMDT_MSG_PROUTEHEAD.CLASS_ID);
        }
        
        public static readonly UInt32 BASEVERSION = 1;
        public static readonly UInt32 CURRVERSION = 1;
        public static readonly int CLASS_ID = 35;
        
        
        /// <summary>
        /// Nothing to set up; the head needs no defaults beyond what OnRelease leaves.
        /// </summary>
        public override TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            return iRet;
        }
        
        /// <summary>
        /// Writes each field in the wire order above and stops at the first write error, leaving
        /// any earlier bytes already in destBuf.
        /// </summary>
        public override TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            // CURRVERSION here is 1, so a cutVer of 0 or any larger value such as 248 becomes 1
            // for the head and its route head.
            if(0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if(BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
            
            iRet = destBuf.writeUInt16(wHeadLen);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            
            
            iRet = destBuf.writeUInt32(dwBodyLen);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            
            
            iRet = destBuf.writeUInt16(wMsgID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            
            
            iRet = destBuf.writeUInt32(dwClientSeqNo);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            
            
            iRet = destBuf.writeUInt32(dwServerSeqNo);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            
            
            iRet = destBuf.writeUInt16(wVersion);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            
            
            iRet = destBuf.writeUInt32(dwSendTime);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            
            
            
            // The route head gets the clamped cutVer, not the package version chosen by the
            // caller.
            iRet = stMsgRouteHead.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            
            
            iRet = destBuf.writeUInt8(bBroadCastFlag);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            

            return iRet;
        }
        
        /// <summary>
        /// Reads the fields in the same order as pack; on an error the fields read so far keep
        /// their new values and the rest keep old ones.
        /// </summary>
        public override TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
            if(0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if(BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            
            iRet = srcBuf.readUInt16(ref wHeadLen);            
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
 
            
            
            iRet = srcBuf.readUInt32(ref dwBodyLen);            
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
 
            
            
            iRet = srcBuf.readUInt16(ref wMsgID);            
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
 
            
            
            iRet = srcBuf.readUInt32(ref dwClientSeqNo);            
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
 
            
            
            iRet = srcBuf.readUInt32(ref dwServerSeqNo);            
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
 
            
            
            iRet = srcBuf.readUInt16(ref wVersion);            
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
 
            
            
            iRet = srcBuf.readUInt32(ref dwSendTime);            
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
 
            
            
            
            // Reads into the route head created at construction or in OnUse; this fails with a
            // null reference if OnRelease ran and OnUse did not.
            iRet = stMsgRouteHead.unpack(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
 
            
            
            iRet = srcBuf.readUInt8(ref bBroadCastFlag);            
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
 
            

            return iRet;
        }
        public override int GetClassID() { return CLASS_ID; }

        /// <summary>
        /// Zeroes the plain fields and returns the route head to its pool; OnUse must run before
        /// the next pack or unpack to take a new one.
        /// </summary>
        public override void OnRelease()
        {
            wHeadLen = 0;
            dwBodyLen = 0;
            wMsgID = 0;
            dwClientSeqNo = 0;
            dwServerSeqNo = 0;
            wVersion = 0;
            dwSendTime = 0;
            if (stMsgRouteHead != null)
            {
                stMsgRouteHead.Release();
                stMsgRouteHead = null;
            }
            bBroadCastFlag = 0;
        }

        /// <summary>
        /// Called when the object is taken from the pool again, giving the head a fresh route head
        /// in place of the one returned in OnRelease.
        /// </summary>
        public override void OnUse()
        {
            stMsgRouteHead = (COMDT_MSG_PROUTEHEAD)ProtocolObjectPool.Get(COMDT_MSG_PROUTEHEAD.CLASS_ID);
        }
    
    }
    
    /// <summary>
    /// Full package: head followed by a body whose type is picked by the head's wMsgID. The head's
    /// length and version fields are filled in here during pack.
    /// </summary>
    public class CSCltPkg : ProtocolObject 
    {
        public CSPkgHead  stPkgHead;
        public CSCltPkgBody  stPkgBody;
        /// <summary>
        /// Head and body are taken from the pool on construction; OnUse replaces them when the
        /// object is reused.
        /// </summary>
        public CSCltPkg()
        {
            stPkgHead = (CSPkgHead)ProtocolObjectPool.Get(CSPkgHead.CLASS_ID);
            stPkgBody = (CSCltPkgBody)ProtocolObjectPool.Get(CSCltPkgBody.CLASS_ID);
        }
        
        /// <summary>
        /// Package version range 1 to 248; unpack rejects a wire version outside it, and pack
        /// clamps cutVer into it.
        /// </summary>
        public static readonly UInt32 BASEVERSION = 1;
        public static readonly UInt32 CURRVERSION = 248;
        public static readonly int CLASS_ID = 36;
        
        
        /// <summary>
        /// No defaults to set; head and body are already set up by the constructor or OnUse.
        /// </summary>
        public override TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            return iRet;
        }
        
        /// <summary>
        /// Packs head then body at the current position of destBuf, then patches three head fields
        /// with values only known afterwards: head length, body length and version.
        /// </summary>
        public override TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if(0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if(BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            

            // The head's BASEVERSION is 1 and cutVer is at least 1 after the clamp above, so this
            // check passes for any clamped cutVer.
            if(CSPkgHead.BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_CONFILICT;
            }
            Int32 pos__stPkgHeadHeadLen = 0;
            Int32 pos__stPkgHeadBodyLen = 0;	
 
            // Start offset of the package in destBuf; all three patches below are relative to it,
            // so the package may start mid-buffer.
            Int32 usedSize = destBuf.getUsedSize();
            pos__stPkgHeadHeadLen = destBuf.getUsedSize();
            
            
            iRet = stPkgHead.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // Head length in bytes, including the route head and the flag byte. With a start of 0
            // and a head of 30 bytes, 30 is written as a UInt16 at offset 0, replacing wHeadLen.
            Int32 used__stPkgHeadHeadLen = destBuf.getUsedSize() - usedSize;
            iRet = destBuf.writeUInt16((UInt16)used__stPkgHeadHeadLen, pos__stPkgHeadHeadLen);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // The body selector comes from the head's wMsgID, so the message ID must be set on
            // stPkgHead before pack.
            long __stPkgHeadBodySel = stPkgHead.wMsgID;
            // dwBodyLen sits 2 bytes after the start, right after the 2-byte wHeadLen.
            pos__stPkgHeadBodyLen = usedSize + 2; 
            Int32 usedSize__stPkgBody = destBuf.getUsedSize();
            
            // The body union writes only the member chosen by wMsgID; it fails if that member was
            // never created and filled.
            iRet = stPkgBody.pack(__stPkgHeadBodySel, ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            Int32 used__stPkgBody = destBuf.getUsedSize() - usedSize__stPkgBody;

            // Body length is measured from the first body byte; with a 30-byte head at offset 0
            // and a 12-byte body, 12 is written at offset 2.
            iRet = destBuf.writeUInt32((UInt32)used__stPkgBody,pos__stPkgHeadBodyLen);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // wVersion is at start + 16; writing the used cutVer there lets unpack read the
            // version before decoding anything. With cutVer 0 passed in, 248 is stored.
            iRet = destBuf.writeUInt16((UInt16)cutVer, usedSize + 16);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            return iRet;
        }
        
        /// <summary>
        /// Decodes a package at the current read position. The cutVer argument is replaced by the
        /// version stored in the package, so the receiver decodes with the sender's version.
        /// </summary>
        public override TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            UInt16 netVersion = 0;
            // Reads the version at start + 16 by offset, without moving the read position, so the
            // head can still be read from its first byte.
            iRet = srcBuf.readUInt16(ref netVersion, srcBuf.getUsedSize() + 16);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                 return iRet;
            }
            // A wire version of 0 or above 248 stops decoding with TDR_ERR_NET_CUTVER_INVALID
            // before any field is filled.
            if(BASEVERSION > netVersion  || netVersion > CURRVERSION)
            {
                return TdrError.ErrorType.TDR_ERR_NET_CUTVER_INVALID;
            }
            if(CSPkgHead.BASEVERSION > netVersion)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_CONFILICT;
            }
            
            // From here the wire version drives every nested unpack, including the version checks
            // inside the body union.
            cutVer = netVersion; 


            // Start of the package; the head length is at this offset and the body length 2 bytes
            // after it.
            Int32 usedsize__stPkgHead = srcBuf.getUsedSize();
            UInt16 lenInBuf__stPkgHead = 0;
            iRet = srcBuf.readUInt16(ref lenInBuf__stPkgHead, usedsize__stPkgHead);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                 return iRet;
            }
            // A declared head length larger than the bytes left stops with
            // TDR_ERR_SHORT_BUF_FOR_READ before the head is parsed.
            if(lenInBuf__stPkgHead > srcBuf.getLeftSize())
            {
                 return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            
            
            // The head is read field by field; its own length field is used only for the check
            // above, not to skip bytes.
            iRet = stPkgHead.unpack(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // Selector for the body, taken from the message ID just read.
            long __stPkgHeadBodySel = stPkgHead.wMsgID;

            UInt32 lenInBuf = 0;
            // Reads the declared body length by offset at start + 2, leaving the read position
            // right after the head.
            iRet = srcBuf.readUInt32(ref lenInBuf, usedsize__stPkgHead + 2);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                 return iRet;
            }
            // The body length is compared with what is left after the head; a body of 40 bytes
            // with 25 left gives TDR_ERR_SHORT_BUF_FOR_READ.
            if((Int32)lenInBuf > srcBuf.getLeftSize())
            {
                 return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }

            // The body union reads its selected member; the declared length is not used to skip or
            // bound the read.
            iRet = stPkgBody.unpack(__stPkgHeadBodySel, ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            return iRet;
        }
        public override int GetClassID() { return CLASS_ID; }

        /// <summary>
        /// Takes a package from ProtocolObjectPool by CLASS_ID instead of constructing one, so
        /// OnUse runs and supplies a new head and body.
        /// </summary>
        public static CSCltPkg New()
        {
            return (CSCltPkg)ProtocolObjectPool.Get(CLASS_ID);
        }
        /// <summary>
        /// Returns head and body to their pools and nulls both fields; shared by OnRelease and
        /// OnUse so neither leaves a child owned twice.
        /// </summary>
        private void ClearVariables()
        {
            if (stPkgHead != null)
            {
                stPkgHead.Release();
                stPkgHead = null;
            }
            if (stPkgBody != null)
            {
                stPkgBody.Release();
                stPkgBody = null;
            }
        }
        /// <summary>
        /// After this the package holds no head or body until OnUse runs again.
        /// </summary>
        public override void OnRelease()
        {
           ClearVariables();
        }

        /// <summary>
        /// Any head or body still held is returned before fresh ones are taken, so reuse never
        /// keeps data from an earlier message.
        /// </summary>
        public override void OnUse()
        {
            ClearVariables();
            stPkgHead = (CSPkgHead)ProtocolObjectPool.Get(CSPkgHead.CLASS_ID);
            stPkgBody = (CSCltPkgBody)ProtocolObjectPool.Get(CSCltPkgBody.CLASS_ID);
        }
    
    }
}
