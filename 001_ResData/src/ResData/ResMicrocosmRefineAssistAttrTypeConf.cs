/*
 * Decodes a 26-byte record from a TDR read buffer: bColorType and bAttrGroup as single bytes, then
 * six unsigned 32-bit Rate entries (2 + 6 × 4 = 26). unpack settles the version, reads the fields
 * in that order and returns the first read error it meets.
 */
namespace ResData
{
    using Assets.Plugins.Common;
    using tsf4g_tdr_csharp;

    public class ResMicrocosmRefineAssistAttrTypeConf
    {
        public ResMicrocosmRefineAssistAttrTypeConf()
        {
            // Six slots, matching the unpack loop bound.
            this.Rate = new uint[6];
        }

        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;

        public byte bColorType;
        public byte bAttrGroup;
        public uint[] Rate;

        private void TransferData()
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

            // cutVer 0 and any cutVer above CURRVERSION both become CURRVERSION, which is 1 here.
            if (0 == cutVer || ResMicrocosmRefineAssistAttrTypeConf.CURRVERSION < cutVer)
            {
                cutVer = ResMicrocosmRefineAssistAttrTypeConf.CURRVERSION;
            }
            if (ResMicrocosmRefineAssistAttrTypeConf.BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            /* get basic_entry #bColorType */
            iRet = srcBuf.readUInt8(ref this.bColorType);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            /* get basic_entry #bAttrGroup */
            iRet = srcBuf.readUInt8(ref this.bAttrGroup);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // A failure partway leaves the earlier Rate entries updated and the rest as they were.
            for (int MicrocosmUnpackU32Loop = 0; MicrocosmUnpackU32Loop < 6; MicrocosmUnpackU32Loop++)
            {
                iRet = srcBuf.readUInt32(ref this.Rate[MicrocosmUnpackU32Loop]);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }

            this.TransferData();

            return iRet;
        }
    }
}
