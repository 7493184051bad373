/*
 * Reads a 32-bit dungeon ID and then a 32-bit section ID from a TdrReadBuf into this record,
 * returning the first read error. The version check accepts any cutVer, because 0 and values above
 * CURRVERSION both become 1. TransferData is empty, as there are no string fields to convert.
 */
using System;
using tsf4g_tdr_csharp;
using Assets.Plugins.Common;

namespace ResData
{
    public class ResPVEBattleEndVerifySwitchCfg
    {
        public UInt32 dwDungeonID;
        public UInt32 dwSectionID;

        public static readonly UInt32 BASEVERSION = 1;
        public static readonly UInt32 CURRVERSION = 1;

        public ResPVEBattleEndVerifySwitchCfg()
        {
        }

        private void TransferData()
        {
        }

        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType nRet = TdrError.ErrorType.TDR_NO_ERROR;

            return nRet;
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
            TdrError.ErrorType nRet = TdrError.ErrorType.TDR_NO_ERROR;

            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            nRet = srcBuf.readUInt32(ref this.dwDungeonID);
            if (nRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return nRet;
            }

            // If this read fails, dwDungeonID already holds the value just read.
            nRet = srcBuf.readUInt32(ref this.dwSectionID);
            if (nRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return nRet;
            }

            TransferData();

            return nRet;
        }
    }
}
