/*
 * Decodes a 21-byte record from a TDR read buffer: three 32-bit IDs, five single-byte values and a
 * final 32-bit count, all fixed size with no strings or arrays (3 × 4 + 5 × 1 + 4 = 21). unpack
 * settles the version, reads each field in declaration order and returns the first read error it
 * meets. A short buffer therefore leaves the fields before the failure updated and the rest
 * unchanged.
 */
namespace ResData
{
    using Assets.Plugins.Common;
    using tsf4g_tdr_csharp;

    public class ResSimulateRefineMicrocosmConf
    {
        public ResSimulateRefineMicrocosmConf()
        {
        }

        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;

        public uint dwID;
        public uint dwMicrocosmID;
        public uint dwCostPropID;
        public byte bLevel;
        public byte bSaveRule;
        public byte bLockRule;
        /// <summary>
        /// The two preference IDs are separate single bytes read back to back, not an array.
        /// </summary>
        public byte bPreferAttrID1;
        public byte bPreferAttrID2;
        public uint dwRefineCnt;

        private void TransferData()
        {
        }

        /// <summary>
        /// Returns success without setting any field.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            return iRet;
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            // A cutVer of 0 or above CURRVERSION is treated as CURRVERSION. Example: 0 and 3 both
            // become 1, which equals BASEVERSION and passes.
            if (0 == cutVer || ResSimulateRefineMicrocosmConf.CURRVERSION < cutVer)
            {
                cutVer = ResSimulateRefineMicrocosmConf.CURRVERSION;
            }
            if (ResSimulateRefineMicrocosmConf.BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            /* get basic_entry #dwID */
            iRet = srcBuf.readUInt32(ref this.dwID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            /* get basic_entry #dwMicrocosmID */
            iRet = srcBuf.readUInt32(ref this.dwMicrocosmID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            /* get basic_entry #dwCostPropID */
            iRet = srcBuf.readUInt32(ref this.dwCostPropID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            /* get basic_entry #bLevel */
            iRet = srcBuf.readUInt8(ref this.bLevel);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            /* get basic_entry #bSaveRule */
            iRet = srcBuf.readUInt8(ref this.bSaveRule);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            /* get basic_entry #bLockRule */
            iRet = srcBuf.readUInt8(ref this.bLockRule);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            /* get basic_entry #bPreferAttrID1 */
            iRet = srcBuf.readUInt8(ref this.bPreferAttrID1);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            /* get basic_entry #bPreferAttrID2 */
            iRet = srcBuf.readUInt8(ref this.bPreferAttrID2);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            /* get basic_entry #dwRefineCnt */
            iRet = srcBuf.readUInt32(ref this.dwRefineCnt);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // Empty for this type and reached only on a complete read.
            this.TransferData();

            return iRet;
        }
    }
}
