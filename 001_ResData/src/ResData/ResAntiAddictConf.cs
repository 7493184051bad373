/*
 * Reads one anti-addiction configuration record from a TDR buffer in a fixed order: an ID, then a
 * child reminder count with four RemindTime entries, then an adult count with four more, then the
 * force-exit and force-rest times for child and adult. Each read stops at the first nonzero error
 * code and returns it, so fields read before that point are already updated. Nested entries are
 * unpacked with the same normalized cutVer.
 */
using Assets.Plugins.Common;
namespace ResData{
    public class ResAntiAddictConf
    {

        public uint dwID;
        public ushort wChildRemindTimeNum;
        /// <summary>
        /// There are always four entries, created in the constructor, and unpack fills those
        /// existing objects in place instead of allocating new ones.
        /// </summary>
        public RemindTime[] astChildRemindTimeList;
        public ushort wAdultRemindTimeNum;
        public RemindTime[] astAdultRemindTimeList;
        public uint dwChildForceExitTime;
        public uint dwChildForceRestTime;
        public uint dwAdultForceExitTime;
        public uint dwAdultForceRestTime;
        public ResAntiAddictConf() 
        {
            // Both lists are preallocated with four entries because unpack reads exactly four
            // RemindTime values per list and writes into these objects.
            astChildRemindTimeList = new RemindTime[4];
            for(int i=0; i<4; ++i)
            {
                astChildRemindTimeList[i] = new RemindTime( );
            }
            astAdultRemindTimeList = new RemindTime[4];
            for(int i=0; i<4; ++i)
            {
                astAdultRemindTimeList[i] = new RemindTime( );
            }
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


            // The count is stored but does not limit the loop below. All four slots are read
            // regardless, so a count of 2 still consumes four 4-byte entries from the buffer.
            iRet = srcBuf.readUInt16(ref wChildRemindTimeNum);
            if(iRet != 0)
            {
                return iRet;
            }

            for(int i = 0; i < 4; ++i)
            {
                iRet = astChildRemindTimeList[i].unpack(ref srcBuf, cutVer);
                if(iRet != 0)
                {
                    return iRet;
                }
            }


            iRet = srcBuf.readUInt16(ref wAdultRemindTimeNum);
            if(iRet != 0)
            {
                return iRet;
            }

            for(int i = 0; i < 4; ++i)
            {
                iRet = astAdultRemindTimeList[i].unpack(ref srcBuf, cutVer);
                if(iRet != 0)
                {
                    return iRet;
                }
            }


            // The four trailing times come after both lists, so a full record is 56 bytes: 4 + 2 +
            // 16 + 2 + 16 + 16.
            iRet = srcBuf.readUInt32(ref dwChildForceExitTime);
            if(iRet != 0)
            {
                return iRet;
            }


            iRet = srcBuf.readUInt32(ref dwChildForceRestTime);
            if(iRet != 0)
            {
                return iRet;
            }


            iRet = srcBuf.readUInt32(ref dwAdultForceExitTime);
            if(iRet != 0)
            {
                return iRet;
            }


            iRet = srcBuf.readUInt32(ref dwAdultForceRestTime);
            if(iRet != 0)
            {
                return iRet;
            }


            TransferData();
            return iRet;
        }
    };
}
