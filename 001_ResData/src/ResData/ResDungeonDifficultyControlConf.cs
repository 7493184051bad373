/*
 * Decodes a six-field record of unsigned 32-bit values from a TDR read buffer: an ID, a play type,
 * three parameters and a difficulty. unpack clamps the cut version, then reads the fields in that
 * fixed order, so the byte layout must match it. The first failing read ends the call with its
 * error code and leaves the later fields as they were.
 */
namespace ResData
{

    public class ResDungeonDifficultyControlConf
    {
        // 基础版本
        public static readonly uint BASEVERSION = 1;

        // 当前版本
        public static readonly uint CURRVERSION = 1;
        // 元素： dwID
        public uint dwID;
        // 元素： dwPlaytype
        public uint dwPlaytype;
        // 元素： dwParameter1
        public uint dwParameter1;
        // 元素： dwParameter2
        public uint dwParameter2;
        // 元素： dwParameter3
        public uint dwParameter3;
        // 元素： dwDifficulty
        public uint dwDifficulty;

        private void TransferData()
        {
        }

        // 构造函数
        public ResDungeonDifficultyControlConf()
        {
        }

        /// <summary>
        /// Returns TDR_NO_ERROR without touching any field.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            // Version clamp: 0 or anything above CURRVERSION becomes CURRVERSION, so with both
            // constants at 1 a requested cutVer of 3 becomes 1.
            if (0 == cutVer || CURRVERSION < cutVer) cutVer = CURRVERSION;
            if (BASEVERSION > cutVer) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;


            {
                // Each read moves on through the buffer, so a failure here returns before the
                // remaining five fields are touched.
                iRet = srcBuf.readUInt32(ref this.dwID);
                if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return iRet;
            }

            {
                iRet = srcBuf.readUInt32(ref this.dwPlaytype);
                if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return iRet;
            }

            {
                iRet = srcBuf.readUInt32(ref this.dwParameter1);
                if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return iRet;
            }

            {
                iRet = srcBuf.readUInt32(ref this.dwParameter2);
                if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return iRet;
            }

            {
                iRet = srcBuf.readUInt32(ref this.dwParameter3);
                if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return iRet;
            }

            {
                iRet = srcBuf.readUInt32(ref this.dwDifficulty);
                if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return iRet;
            }

            // Reached only after all six reads succeed.
            TransferData();

            return iRet;
        }
    }
}
