/*
 * Decodes an NPC dialog record, holding a content string and four dialog options, from a TDR read
 * buffer. ResNpcDialogConf.unpack reads its ID, dialog number and iOS check byte, then a
 * length-prefixed, zero-terminated content string of up to 1024 bytes, then an option count byte.
 * It then calls unpack on all four ResNpcDialogOptInfo entries in turn, whatever that count says.
 * Each option holds its own display string followed by a trigger ID. Both classes stage string
 * bytes in a private array and turn them into public strings in TransferData once the whole read
 * has succeeded.
 */
using tsf4g_tdr_csharp;
using Assets.Plugins.Common;

namespace ResData
{
    public class ResNpcDialogOptInfo
    {
        /// <summary>
        /// Staging bytes for the option text. The array starts at one byte and is replaced by an
        /// exact-size one when a longer text arrives, never past LENGTH_szDialogOptDisplay.
        /// </summary>
        private byte[] szDialogOptDisplay_ByteArray;
        public uint dwTriggerID;
        public string szDialogOptDisplay;
        public ResNpcDialogOptInfo()
        {
            this.szDialogOptDisplay_ByteArray = new byte[1];
            this.szDialogOptDisplay = string.Empty;
        }
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        /// <summary>
        /// Upper bound on the option text in bytes, terminator included.
        /// </summary>
        public static readonly uint LENGTH_szDialogOptDisplay = 1024;
        void TransferData()
        {
            // Converts the staged bytes with StringOperator.ToUtf8String, then drops the array
            // reference. unpack calls this only as its last step.
            this.szDialogOptDisplay = StringOperator.ToUtf8String(this.szDialogOptDisplay_ByteArray);
            this.szDialogOptDisplay_ByteArray = null;
        }
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (cutVer == 0 ||cutVer > CURRVERSION)
            {
                cutVer = CURRVERSION;
            }
            if (cutVer < BASEVERSION)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // The option text comes first in the wire layout, ahead of dwTriggerID. Reordering
            // these reads would put every later byte into the wrong field.
            uint dialogOptDisplayLen = 0;
            ret = srcBuf.readUInt32(ref dialogOptDisplayLen);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            // The declared length must fit in the unread bytes. A prefix of 10 with 6 bytes left
            // fails with TDR_ERR_SHORT_BUF_FOR_READ before anything is allocated.
            if ((int)dialogOptDisplayLen > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if ((int)dialogOptDisplayLen > this.szDialogOptDisplay_ByteArray.GetLength(0))
            {
                if (dialogOptDisplayLen <= LENGTH_szDialogOptDisplay)
                {
                    this.szDialogOptDisplay_ByteArray = new byte[dialogOptDisplayLen];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            // A prefix of 0 is rejected here, before the index at length - 1 below could go
            // negative.
            if (dialogOptDisplayLen < 1)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            ret = srcBuf.readCString(ref this.szDialogOptDisplay_ByteArray, (int)dialogOptDisplayLen);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            // The last declared byte must be the terminator; with prefix 4, the byte at index 3 is
            // checked.
            if (this.szDialogOptDisplay_ByteArray[(int)dialogOptDisplayLen - 1] != 0)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // This rejects a zero byte inside the text. "hi\0x\0" with prefix 5 measures 2 + 1 =
            // 3, which does not equal 5.
            int realDialogOptDisplayLen = TdrTypeUtil.cstrlen(this.szDialogOptDisplay_ByteArray) + 1;
            if (dialogOptDisplayLen != realDialogOptDisplayLen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            ret = srcBuf.readUInt32(ref this.dwTriggerID);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            // Reached only after the trigger ID has been read too, so the option string is not
            // replaced on any failure.
            TransferData() ;
            return ret;
        }
    }

    public class ResNpcDialogConf
    {
        public uint dwID;
        public int iDialogNum;
        public byte bIOSCheck;
        private byte[] szDialogContent_ByteArray;
        public byte bDialogOptNum;
        public ResNpcDialogOptInfo[] astDialogOptInfo;
        public string szDialogContent;
        public ResNpcDialogConf()
        {
            this.szDialogContent_ByteArray = new byte[1];
            // Always four option slots, created up front because unpack reads exactly four of them
            // regardless of bDialogOptNum.
            this.astDialogOptInfo = new ResNpcDialogOptInfo[4];
            for (int i=0;i<4;i++)
            {
                this.astDialogOptInfo[i] = new ResNpcDialogOptInfo();
            }
            this.szDialogContent = string.Empty;
        }
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        /// <summary>
        /// Limit for the content text, terminator included; a declared 1025 fails when the buffer
        /// must grow.
        /// </summary>
        public static readonly uint LENGTH_szDialogContent = 1024;
        void TransferData()
        {
            this.szDialogContent = StringOperator.ToUtf8String(this.szDialogContent_ByteArray);
            this.szDialogContent_ByteArray = null;
        }
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (cutVer == 0 ||cutVer > CURRVERSION)
            {
                cutVer = CURRVERSION;
            }
            if (cutVer < BASEVERSION)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // The fields are read in a fixed wire order: ID, dialog number, iOS check byte,
            // content string, option count, options.
            ret = srcBuf.readUInt32(ref this.dwID);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readInt32(ref this.iDialogNum);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt8(ref this.bIOSCheck);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            uint dialogContentLen = 0;
            ret = srcBuf.readUInt32(ref dialogContentLen);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            if ((int)dialogContentLen > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            // Same grow-or-reuse rule as the option text. A 300-byte content first allocates 300
            // bytes, and a later read of 200 into that array would reuse it.
            if ((int)dialogContentLen > this.szDialogContent_ByteArray.GetLength(0))
            {
                if (dialogContentLen <= LENGTH_szDialogContent)
                {
                    this.szDialogContent_ByteArray = new byte[dialogContentLen];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            if (dialogContentLen < 1)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            ret = srcBuf.readCString(ref this.szDialogContent_ByteArray, (int)dialogContentLen);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            if (this.szDialogContent_ByteArray[(int)dialogContentLen - 1] != 0)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int realDialogContentLen = TdrTypeUtil.cstrlen(this.szDialogContent_ByteArray) + 1;
            if (dialogContentLen != realDialogContentLen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // The count is stored but does not limit the loop below.
            ret = srcBuf.readUInt8(ref this.bDialogOptNum);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            // Reads all four options back to back. A failure in option 2 returns at once, leaving
            // options 0 and 1 updated and szDialogContent still holding its previous value, since
            // TransferData is not reached.
            for (int i=0;i<4;i++)
            {
                ret = this.astDialogOptInfo[i].unpack(ref srcBuf, cutVer);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            TransferData() ;
            return ret;
        }
    }
}
