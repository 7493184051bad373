/*
 * Unpacks a record made of two IDs, a nested trigger record, three nested effect records and a
 * one-byte value, in that order, from a TdrReadBuf. The nested parts are unpacked by their own
 * unpack methods with the same buffer passed by ref, so each one consumes its bytes and leaves the
 * read position at the next field. The first non-success code from any read or nested unpack is
 * returned at once, and later fields are left untouched.
 */
using tsf4g_tdr_csharp;
namespace ResData
{
    public class ResBuffFactorConf
    {
        public uint dwBuffFactorID;
        public uint dwBuffID;
        public BuffTriggerConf stBuffTriggerCondition;
        public BuffEffectConf[] astBuffEffect;
        public byte bShowSourceType;
        /// <summary>
        /// Creates the trigger object and all three effect objects up front, because unpack calls
        /// unpack on each of them and would fail on a null slot.
        /// </summary>
        public ResBuffFactorConf()
        {
            stBuffTriggerCondition = new BuffTriggerConf();
            astBuffEffect = new BuffEffectConf[3];
            for (int i = 0; i < 3; ++i)
            {
                astBuffEffect[i] = new BuffEffectConf();
            }
        }
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        void TransferData()
        {
        }
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            iRet = srcBuf.readUInt32(ref this.dwBuffFactorID);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref this.dwBuffID);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            // The clamped cutVer is handed down, so the nested records decode with the same
            // version as this one.
            iRet = this.stBuffTriggerCondition.unpack(ref srcBuf, cutVer);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            for (int i = 0; i < 3; i++)
            {
                iRet = this.astBuffEffect[i].unpack(ref srcBuf, cutVer);
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
            }
            iRet = srcBuf.readUInt8(ref this.bShowSourceType);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            TransferData();
            return iRet;
        }
    }
}
