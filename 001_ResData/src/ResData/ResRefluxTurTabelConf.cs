/*
 * Reads a turntable record from a TDR buffer: four unsigned 32-bit values, the last being the item
 * count, followed by that many ResRefluxTurnTableItem entries unpacked with the same cutVer. The
 * count is capped at 8, and the item array grows to fit it before any item is read.
 */
using Assets.Plugins.Common;
namespace ResData{
    public class ResRefluxTurTabelConf
    {

        public uint dwID;
        public uint dwRule;
        public uint dwClientLayering;
        public uint dwCount;
        public ResRefluxTurnTableItem[] astItem;
        public ResRefluxTurTabelConf() 
        {
            // One item is preallocated so the array is never null; unpack replaces the array when
            // a larger count arrives.
            astItem = new ResRefluxTurnTableItem[1];
            astItem[0] = new ResRefluxTurnTableItem( );
        }
        public static readonly uint BASEVERSION = 1U;
        public static readonly uint CURRVERSION = 1U;
        void TransferData()
        {
        }
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {

            tsf4g_tdr_csharp.TdrError.ErrorType iRet=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if(BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }


            iRet = srcBuf.readUInt32(ref dwID);
            if(iRet != 0)
            {
                return iRet;
            }


            iRet = srcBuf.readUInt32(ref dwRule);
            if(iRet != 0)
            {
                return iRet;
            }


            iRet = srcBuf.readUInt32(ref dwClientLayering);
            if(iRet != 0)
            {
                return iRet;
            }


            iRet = srcBuf.readUInt32(ref dwCount);
            if(iRet != 0)
            {
                return iRet;
            }

            // Counts above 8 are rejected before any allocation, so a count of 9 returns
            // REFER_SURPASS_COUNT.
            if(dwCount > 8)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }

            // The array only grows, so astItem.Length can exceed dwCount. A count of 0 leaves the
            // one preallocated item in place, and readers should go by dwCount.
            if(astItem.Length < dwCount)
            {
                astItem = new ResRefluxTurnTableItem[dwCount];
                for(int i=0; i<dwCount; ++i)
                {
                    astItem[i] = new ResRefluxTurnTableItem( );
                }
            }
            // Only the first dwCount items are read, each into an object that already exists,
            // either preallocated or created just above.
            for(int i = 0; i < dwCount; ++i)
            {
                iRet = astItem[i].unpack(ref srcBuf, cutVer);
                if(iRet != 0)
                {
                    return iRet;
                }
            }

            TransferData();
            return iRet;
        }
    };
}
