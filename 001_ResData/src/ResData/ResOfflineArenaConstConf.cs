/*
 * Reads one constant entry, a one-byte bID and a 32-bit dwValue, from a TDR read buffer after
 * clamping the cut version, and returns the first read error.
 */
using System;
using tsf4g_tdr_csharp;
using Assets.Plugins.Common;

namespace ResData
{
    public class ResOfflineArenaConstConf
    {
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        /// <summary>
        /// bID is one byte on the wire, so this layout holds at most 256 distinct IDs, 0 to 255.
        /// </summary>
        public byte bID;
        public UInt32 dwValue;



        public ResOfflineArenaConstConf()
        {
        }
        void TransferData()
        {
        }

        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // The 1-byte ID comes first and the 4-byte value second, 5 bytes per record in this
            // read order.
            ret = srcBuf.readUInt8(ref bID);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;
            ret = srcBuf.readUInt32(ref dwValue);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;

            TransferData();

            return ret;
        }
    }
}
