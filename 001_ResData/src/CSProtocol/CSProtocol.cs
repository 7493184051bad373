/*
 * Converts two protocol records to and from a TDR binary buffer. The first is one
 * recommended-friend entry: a 64-bit uid, two 32-bit icon values, and a nickname sent as a 4-byte
 * length followed by null-terminated bytes. The second is a search result: a 32-bit count followed
 * by that many entries written back to back, each packed or unpacked through the entry's own
 * methods with the same buffer and cut version. Every method handles fields in a fixed order and
 * returns at the first error code, so a failure can leave the buffer partly written or the object
 * partly filled. Entry objects are taken from ProtocolObjectPool by CLASS_ID; the result hands
 * them back in OnRelease and takes fresh ones in OnUse.
 */
namespace CSProtocol {
    using tsf4g_tdr_csharp;
    using Assets.Plugins.Common;
    
    
    public class CSDT_LBS_RECOMMEND_FRIEND_INFO : ProtocolObject {
        
        public static readonly uint BASEVERSION = 1;
        
        public static readonly uint CURRVERSION = 1;
        
        /// <summary>
        /// Nickname capacity including the terminator. pack allows at most 63 text bytes plus the
        /// zero, and unpack accepts a length prefix of up to 64.
        /// </summary>
        public static readonly uint LENGTH_szNickName = 64;
        
        public ulong ullUid;
        
        public uint dwFrameIcon;
        
        public uint dwHeadIcon;
        
        public byte[] szNickName;
        
        public CSDT_LBS_RECOMMEND_FRIEND_INFO() {
            // Starts as a one-byte array. unpack replaces it only when an incoming nickname needs
            // more room.
            this.szNickName = new byte[1];
        }
        
        public static readonly int CLASS_ID = 9;
        
        public override TdrError.ErrorType construct() {
            TdrError.ErrorType Ret = TdrError.ErrorType.TDR_NO_ERROR;
            return Ret;
        }
        
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2202")]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Portability", "CA1901")]
        public override TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer) {
            TdrError.ErrorType Ret = TdrError.ErrorType.TDR_NO_ERROR;
            // A cut version of 0, or one above CURRVERSION, is clamped to CURRVERSION. With both
            // versions at 1, every input ends up as 1 and the next check passes.
            if (((cutVer == 0) 
                        || (CURRVERSION < cutVer))) {
                cutVer = CURRVERSION;
            }
            if ((BASEVERSION > cutVer)) {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            Ret = destBuf.writeUInt64(this.ullUid);
            if ((Ret != TdrError.ErrorType.TDR_NO_ERROR)) {
                return Ret;
            }
            Ret = destBuf.writeUInt32(this.dwFrameIcon);
            if ((Ret != TdrError.ErrorType.TDR_NO_ERROR)) {
                return Ret;
            }
            Ret = destBuf.writeUInt32(this.dwHeadIcon);
            if ((Ret != TdrError.ErrorType.TDR_NO_ERROR)) {
                return Ret;
            }
            // The 4-byte nickname length is not known yet, so its slot is reserved and its offset
            // remembered. The length is filled in once the string has been written.
            int iUsedSizeForRefer_91 = destBuf.getUsedSize();
            Ret = destBuf.reserve(4);
            if ((Ret != TdrError.ErrorType.TDR_NO_ERROR)) {
                return Ret;
            }
            int iUsedSize_91 = destBuf.getUsedSize();
            int iCStrLen_szNickName = TdrTypeUtil.cstrlen(this.szNickName);
            // Any length of 64 or more is rejected before a byte of the string is written. Only
            // the uid, the icons and the reserved slot are in the buffer at that point.
            if ((iCStrLen_szNickName >= CSDT_LBS_RECOMMEND_FRIEND_INFO.LENGTH_szNickName)) {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            Ret = destBuf.writeCString(this.szNickName, iCStrLen_szNickName);
            if ((Ret != TdrError.ErrorType.TDR_NO_ERROR)) {
                return Ret;
            }
            // The terminator is written explicitly, so the stored length counts it. For "Ann",
            // three text bytes plus the zero give iReferValue_91 = 4.
            Ret = destBuf.writeUInt8(((byte)(0)));
            if ((Ret != TdrError.ErrorType.TDR_NO_ERROR)) {
                return Ret;
            }
            int iReferValue_91 = (destBuf.getUsedSize() - iUsedSize_91);
            // This writes into the reserved slot at the remembered offset, not at the end of the
            // buffer.
            Ret = destBuf.writeUInt32(((uint)(iReferValue_91)), iUsedSizeForRefer_91);
            if ((Ret != TdrError.ErrorType.TDR_NO_ERROR)) {
                return Ret;
            }
            return Ret;
        }
        
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1804")]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2202")]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Portability", "CA1901")]
        public override TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer) {
            TdrError.ErrorType Ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (((cutVer == 0) 
                        || (CURRVERSION < cutVer))) {
                cutVer = CURRVERSION;
            }
            if ((BASEVERSION > cutVer)) {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            Ret = srcBuf.readUInt64(ref this.ullUid);
            if ((Ret != TdrError.ErrorType.TDR_NO_ERROR)) {
                return Ret;
            }
            Ret = srcBuf.readUInt32(ref this.dwFrameIcon);
            if ((Ret != TdrError.ErrorType.TDR_NO_ERROR)) {
                return Ret;
            }
            Ret = srcBuf.readUInt32(ref this.dwHeadIcon);
            if ((Ret != TdrError.ErrorType.TDR_NO_ERROR)) {
                return Ret;
            }
            uint ireferValue_91 = 0;
            Ret = srcBuf.readUInt32(ref ireferValue_91);
            if ((Ret != TdrError.ErrorType.TDR_NO_ERROR)) {
                return Ret;
            }
            // A length prefix larger than the unread bytes fails here, before any allocation.
            if ((ireferValue_91 > srcBuf.getLeftSize())) {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            // The array is reallocated only when it is smaller than the incoming length, and only
            // up to 64 bytes. A larger existing array is reused, and its bytes past the new
            // terminator are left as they were.
            if ((ireferValue_91 > szNickName.GetLength(0))) {
                if ((ireferValue_91 <= CSDT_LBS_RECOMMEND_FRIEND_INFO.LENGTH_szNickName)) {
                    szNickName = new byte[ireferValue_91];
                }
                else {
                    return (TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG);
                }
            }
            // A zero length is refused, because even an empty nickname carries its terminator.
            if ((1 > ireferValue_91)) {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            Ret = srcBuf.readCString(ref this.szNickName, ((int)(ireferValue_91)));
            if ((Ret != TdrError.ErrorType.TDR_NO_ERROR)) {
                return Ret;
            }
            // The last received byte must be the terminator.
            if ((this.szNickName[(ireferValue_91 - 1)] != 0)) {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // The first zero must also be that last byte, so embedded zeros are refused. For a
            // prefix of 4, "Ann\0" gives 3 + 1 = 4 and passes, while "A\0n\0" gives 1 + 1 = 2 and
            // fails.
            int iCStrLength_szNickName_91 = (TdrTypeUtil.cstrlen(this.szNickName) + 1);
            if ((ireferValue_91 != iCStrLength_szNickName_91)) {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            return Ret;
        }
        
        public override int GetClassID() {
            return CLASS_ID;
        }
        
        /// <summary>
        /// Only the numeric fields are reset. The nickname array is kept as it is.
        /// </summary>
        public override void OnRelease() {
            this.ullUid = 0;
            this.dwFrameIcon = 0;
            this.dwHeadIcon = 0;
        }
    }
    
    public class CSDT_LBS_SEARCH_RESULT : ProtocolObject {
        
        public static readonly uint BASEVERSION = 1;
        
        public static readonly uint CURRVERSION = 1;
        
        public int iNum;
        
        public CSDT_LBS_RECOMMEND_FRIEND_INFO[] astNearByFriendInfo;
        
        public CSDT_LBS_SEARCH_RESULT() {
            this.astNearByFriendInfo = new CSDT_LBS_RECOMMEND_FRIEND_INFO[1];
            // Starts with one pooled entry, so the array is never empty before the first unpack.
            this.astNearByFriendInfo[0] = ((CSDT_LBS_RECOMMEND_FRIEND_INFO)(ProtocolObjectPool.Get(CSDT_LBS_RECOMMEND_FRIEND_INFO.CLASS_ID)));
        }
        
        public static readonly int CLASS_ID = 10;
        
        public override TdrError.ErrorType construct() {
            TdrError.ErrorType Ret = TdrError.ErrorType.TDR_NO_ERROR;
            return Ret;
        }
        
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2202")]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Portability", "CA1901")]
        public override TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer) {
            TdrError.ErrorType Ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (((cutVer == 0) 
                        || (CURRVERSION < cutVer))) {
                cutVer = CURRVERSION;
            }
            if ((BASEVERSION > cutVer)) {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // The count is written before it is validated. A rejected count still leaves its 4
            // bytes in the buffer.
            Ret = destBuf.writeInt32(this.iNum);
            if ((Ret != TdrError.ErrorType.TDR_NO_ERROR)) {
                return Ret;
            }
            if ((0 > this.iNum)) {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            // The count must lie between 0 and 50, and the array must already hold at least that
            // many entries.
            if ((50 < this.iNum)) {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            if ((astNearByFriendInfo.Length < this.iNum)) {
                return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
            }
            // Only the first iNum entries are packed. Any slots beyond them are ignored and add
            // nothing to the output.
            for (int i = 0; (i < this.iNum); i++) {
                Ret = astNearByFriendInfo[i].pack(ref destBuf, cutVer);
                if ((Ret != TdrError.ErrorType.TDR_NO_ERROR)) {
                    return Ret;
                }
            }
            return Ret;
        }
        
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1804")]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2202")]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Portability", "CA1901")]
        public override TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer) {
            TdrError.ErrorType Ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (((cutVer == 0) 
                        || (CURRVERSION < cutVer))) {
                cutVer = CURRVERSION;
            }
            if ((BASEVERSION > cutVer)) {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            Ret = srcBuf.readInt32(ref this.iNum);
            if ((Ret != TdrError.ErrorType.TDR_NO_ERROR)) {
                return Ret;
            }
            if ((0 > this.iNum)) {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if ((50 < this.iNum)) {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // A new array of exactly iNum pooled entries is made only when the current one is too
            // short. Otherwise the existing entries are overwritten in place, and slots past iNum
            // keep their old contents.
            if ((astNearByFriendInfo.Length < this.iNum)) {
                this.astNearByFriendInfo = new CSDT_LBS_RECOMMEND_FRIEND_INFO[this.iNum];
                for (int j = 0; (j < this.iNum); j++) {
                    this.astNearByFriendInfo[j] = ((CSDT_LBS_RECOMMEND_FRIEND_INFO)(ProtocolObjectPool.Get(CSDT_LBS_RECOMMEND_FRIEND_INFO.CLASS_ID)));
                }
            }
            // Each entry reads its own fields and its length-prefixed nickname, so the buffer
            // moves forward entry by entry. A failure stops at that entry, leaving earlier entries
            // filled.
            for (int i = 0; (i < this.iNum); i++) {
                Ret = astNearByFriendInfo[i].unpack(ref srcBuf, cutVer);
                if ((Ret != TdrError.ErrorType.TDR_NO_ERROR)) {
                    return Ret;
                }
            }
            return Ret;
        }
        
        public override int GetClassID() {
            return CLASS_ID;
        }
        
        public override void OnRelease() {
            // Each entry goes back to the pool and its slot is set to null. The array keeps its
            // length, so OnUse can refill the same number of slots.
            this.iNum = 0;
            if ((this.astNearByFriendInfo != null)) {
                int iIndex = 0;
                for (; (iIndex < this.astNearByFriendInfo.Length); iIndex = (iIndex + 1)) {
                    if ((this.astNearByFriendInfo[iIndex] != null)) {
                        this.astNearByFriendInfo[iIndex].Release();
                        this.astNearByFriendInfo[iIndex] = null;
                    }
                }
            }
        }
        
        public override void OnUse() {
            if ((this.astNearByFriendInfo != null)) {
                int iIndex = 0;
                for (; (iIndex < this.astNearByFriendInfo.Length); iIndex = (iIndex + 1)) {
                    // Every slot gets a fresh pooled entry, not just the first iNum. The array
                    // size from the last unpack therefore carries over when the object is reused.
                    this.astNearByFriendInfo[iIndex] = ((CSDT_LBS_RECOMMEND_FRIEND_INFO)(ProtocolObjectPool.Get(CSDT_LBS_RECOMMEND_FRIEND_INFO.CLASS_ID)));
                }
            }
        }
    }
}
