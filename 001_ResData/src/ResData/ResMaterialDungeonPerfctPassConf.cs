/*
 * Decodes a record with an ID, a level value and three battle IDs, followed by three
 * count-plus-block pairs: five condition records, five description records and five drop IDs.
 * unpack walks these in declaration order from a TdrReadBuf. It delegates the ResCond and
 * MatPerfectCondDesc slots to their own unpack with the same clamped cutVer and returns the first
 * error it meets. Each count field is read as a plain number and does not limit how many slots are
 * unpacked: a successful call reads all five slots of each block from the buffer.
 */
using tsf4g_tdr_csharp;
namespace ResData
{
    public class ResMaterialDungeonPerfctPassConf
    {
        public uint dwID;
        public uint dwFloorLv;
        public uint[] FloorLvBattleID;
        public uint dwPassCondCnt;
        public ResCond[] astDropCond;
        public uint dwCondDescCnt;
        public MatPerfectCondDesc[] astCondDesc;
        public uint dwCondAwardCnt;
        public uint[] CondDropID;
        /// <summary>
        /// Pre-fills every slot of both object arrays, since unpack calls into each slot; the sizes
        /// 3 and 5 set here must match the loop bounds in unpack.
        /// </summary>
        public ResMaterialDungeonPerfctPassConf()
        {
            FloorLvBattleID = new uint[3];
            astDropCond = new ResCond[5];
            for (int i = 0; i < 5; ++i)
            {
                astDropCond[i] = new ResCond();
            }
            astCondDesc = new MatPerfectCondDesc[5];
            for (int i = 0; i < 5; ++i)
            {
                astCondDesc[i] = new MatPerfectCondDesc();
            }
            CondDropID = new uint[5];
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
            iRet = srcBuf.readUInt32(ref this.dwID);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref this.dwFloorLv);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            for (int i = 0; i < 3; i++)
            {
                iRet = srcBuf.readUInt32(ref this.FloorLvBattleID[i]);
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
            }
            // dwPassCondCnt sits in the data between the battle IDs and the condition block, so it
            // has to be read at this point even though the loop below does not use it.
            iRet = srcBuf.readUInt32(ref this.dwPassCondCnt);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            for (int i = 0; i < 5; i++)
            {
                iRet = this.astDropCond[i].unpack(ref srcBuf, cutVer);
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
            }
            iRet = srcBuf.readUInt32(ref this.dwCondDescCnt);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            for (int i = 0; i < 5; i++)
            {
                iRet = this.astCondDesc[i].unpack(ref srcBuf, cutVer);
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
            }
            iRet = srcBuf.readUInt32(ref this.dwCondAwardCnt);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            // Five drop IDs follow dwCondAwardCnt whatever its value; for example, a count of 2
            // still consumes five 32-bit values (20 bytes) here.
            for (int i = 0; i < 5; i++)
            {
                iRet = srcBuf.readUInt32(ref this.CondDropID[i]);
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
            }
            TransferData();
            return iRet;
        }
    }
}
