/*
 * Reads a record made of a 32-bit ID followed by exactly seven nested drop entries, each holding a
 * single 32-bit drop ID, from a TDR read buffer. WeekDungeonDropConf.unpack reads its ID and then
 * calls WeekDungeonDropInfo.unpack on each array element in index order, passing the same buffer
 * and cut version, and returns the first error any of them reports.
 */
using ResData;
using tsf4g_tdr_csharp;

namespace ResData
{
    public class WeekDungeonDropInfo
    {
        public uint dwDropID;

        public WeekDungeonDropInfo()
        {
        }
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;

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
            // A cut version of zero or above 1 becomes 1; the nested entries apply the same rule
            // to the value passed down.
            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = srcBuf.readUInt32(ref this.dwDropID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            TransferData();
            return iRet;
        }

    }


    public class WeekDungeonDropConf
    {
        public uint dwID;

        /// <summary>
        /// Holds seven elements, each allocated by the constructor. unpack reads no count from the
        /// wire and calls unpack on every slot, so each slot must be non-null.
        /// </summary>
        public WeekDungeonDropInfo[] astDayOfWeekDrop;

        public WeekDungeonDropConf()
        {
            astDayOfWeekDrop = new WeekDungeonDropInfo[7];
            for (int i = 0; i < (int)(7); i++)
            {
                astDayOfWeekDrop[i] = new WeekDungeonDropInfo();
            }
        }
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;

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
            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = srcBuf.readUInt32(ref this.dwID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // If entry i fails, the entries before it hold new values and the later ones keep
            // their old drop IDs.
            for (int i = 0; i < (int)(7); i++)
            {
                iRet = astDayOfWeekDrop[i].unpack(ref srcBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }

            TransferData();
            return iRet;
        }

    }
}
