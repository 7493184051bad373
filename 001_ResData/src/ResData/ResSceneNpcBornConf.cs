/*
 * Decodes an NPC spawn configuration record from a TDR read buffer. The record holds IDs, spawn
 * type and count, a three-axis position, AI and movement settings, a short patrol path string,
 * flags, four area-trigger positions and link settings. ResSceneNpcBornConf.unpack reads these in
 * one fixed wire order and stops at the first failing read, returning its error. It hands each of
 * the four NpcAreaTriggerPos slots to that class's unpack on the same buffer. The patrol path is
 * staged as zero-terminated bytes and becomes szPatrolPath in TransferData only after every field
 * has been read.
 */
using tsf4g_tdr_csharp;
using Assets.Plugins.Common;

namespace ResData
{
    /// <summary>
    /// Holds two signed 32-bit coordinates, X and Z, with no Y. It has no strings, so its
    /// TransferData does nothing.
    /// </summary>
    public class NpcAreaTriggerPos
    {
        public int X;
        public int Z;
        public NpcAreaTriggerPos()
        {
        }
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        void TransferData()
        {
            return ;
        }
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }
        /// <summary>
        /// Reads X then Z, eight bytes per slot. If the buffer runs out at Z, X has already been
        /// overwritten.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            // As in the other records, 0 or any cutVer above 1 is treated as 1.
            if (cutVer == 0 ||cutVer > CURRVERSION)
            {
                cutVer = CURRVERSION;
            }
            if (cutVer < BASEVERSION)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            ret = srcBuf.readInt32(ref this.X);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readInt32(ref this.Z);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            TransferData() ;
            return ret;
        }
    }

    public class ResSceneNpcBornConf
    {
        public uint dwID;
        public uint dwRegionID;
        public uint dwSceneID;
        public uint dwBornID;
        public uint dwSectionID;
        public byte bBornType;
        public uint dwShouldBornCount;
        public uint dwNpcID;
        public int iPosX;
        public int iPosY;
        public int iPosZ;
        public uint dwDefaultAIState;
        public uint dwQteRadius;
        public uint dwPatrolSpeed;
        public uint dwChaseSpeed;
        public uint dwBeforePatrolInterval;
        public uint dwPatrolRadius;
        /// <summary>
        /// Staging bytes for the patrol path. Any array allocated here is at most
        /// LENGTH_szPatrolPath bytes long.
        /// </summary>
        private byte[] szPatrolPath_ByteArray;
        public uint dwMonitorRadius;
        public uint dwChaseRadius;
        public uint dwChaseInterval;
        public byte bEnableAI;
        public byte bInvisible;
        public byte bAreaTrigger;
        /// <summary>
        /// Four fixed slots. unpack reads all four every time, whatever bAreaTrigger holds.
        /// </summary>
        public NpcAreaTriggerPos[] astAreaTriggerPosList;
        public uint dwOdds;
        public uint dwOddsFlag;
        public byte bLinkType;
        public uint dwLinkID;
        public string szPatrolPath;
        public ResSceneNpcBornConf()
        {
            this.szPatrolPath_ByteArray = new byte[1];
            // The slots are created here because unpack calls into each one and never allocates
            // them itself.
            this.astAreaTriggerPosList = new NpcAreaTriggerPos[4];
            for (int i=0;i<4;i++)
            {
                this.astAreaTriggerPosList[i] = new NpcAreaTriggerPos();
            }
            this.szPatrolPath = string.Empty;
        }
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        /// <summary>
        /// A cap of 5 bytes including the terminator, so the path holds at most four bytes of text.
        /// A declared length of 6 fails with TDR_ERR_STR_LEN_TOO_BIG when the buffer has to grow.
        /// </summary>
        public static readonly uint LENGTH_szPatrolPath = 5;
        void TransferData()
        {
            // Converts the staged path bytes to a string and releases the array. A failed unpack
            // never reaches this, so szPatrolPath keeps its earlier value, or string.Empty from
            // the constructor.
            this.szPatrolPath = StringOperator.ToUtf8String(this.szPatrolPath_ByteArray);
            this.szPatrolPath_ByteArray = null;
        }
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (cutVer == 0 ||cutVer > CURRVERSION)
            {
                cutVer = CURRVERSION;
            }
            if (cutVer < BASEVERSION)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // The read order follows the field declaration order, with the private byte array
            // standing where szPatrolPath sits on the wire. A new field's read must go at its
            // exact wire position.
            ret = srcBuf.readUInt32(ref this.dwID);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref this.dwRegionID);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref this.dwSceneID);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref this.dwBornID);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref this.dwSectionID);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            // bBornType is a single byte and is not range-checked here.
            ret = srcBuf.readUInt8(ref this.bBornType);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref this.dwShouldBornCount);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref this.dwNpcID);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            // The position is three signed ints, so negative coordinates pass through unchanged.
            ret = srcBuf.readInt32(ref this.iPosX);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readInt32(ref this.iPosY);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readInt32(ref this.iPosZ);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref this.dwDefaultAIState);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref this.dwQteRadius);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref this.dwPatrolSpeed);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref this.dwChaseSpeed);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref this.dwBeforePatrolInterval);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref this.dwPatrolRadius);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            // The length prefix for the patrol path, counting its zero terminator.
            uint patrolPathLen = 0;
            ret = srcBuf.readUInt32(ref patrolPathLen);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            // A prefix larger than the bytes left returns TDR_ERR_SHORT_BUF_FOR_READ before any
            // allocation.
            if ((int)patrolPathLen > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            // The initial one-byte array is replaced only by a longer one. A prefix of 3 allocates
            // three bytes, while a prefix of 1 (just the terminator) reuses the existing array.
            if ((int)patrolPathLen > this.szPatrolPath_ByteArray.GetLength(0))
            {
                if (patrolPathLen <= LENGTH_szPatrolPath)
                {
                    this.szPatrolPath_ByteArray = new byte[patrolPathLen];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            // A zero prefix is refused, since the terminator check below indexes length - 1.
            if (patrolPathLen < 1)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            ret = srcBuf.readCString(ref this.szPatrolPath_ByteArray, (int)patrolPathLen);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            // The final declared byte must be zero; otherwise the string would run past its
            // declared length.
            if (this.szPatrolPath_ByteArray[(int)patrolPathLen - 1] != 0)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // The text before the first zero, plus one, must match the prefix. "ab\0" with prefix
            // 3 passes, but "a\0\0" with prefix 3 gives 2 and fails.
            int realPatrolPathLen = TdrTypeUtil.cstrlen(this.szPatrolPath_ByteArray) + 1;
            if (patrolPathLen != realPatrolPathLen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            ret = srcBuf.readUInt32(ref this.dwMonitorRadius);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref this.dwChaseRadius);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref this.dwChaseInterval);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt8(ref this.bEnableAI);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt8(ref this.bInvisible);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            // Read before the position slots, but its value does not decide whether they are read.
            ret = srcBuf.readUInt8(ref this.bAreaTrigger);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            // Each slot reads its own eight bytes from the shared buffer. An error in slot 1
            // leaves slot 0 updated and stops before dwOdds.
            for (int i=0;i<4;i++)
            {
                ret = this.astAreaTriggerPosList[i].unpack(ref srcBuf, cutVer);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            // These odds and link fields come after the four positions on the wire.
            ret = srcBuf.readUInt32(ref this.dwOdds);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref this.dwOddsFlag);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt8(ref this.bLinkType);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref this.dwLinkID);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            // Reached only after dwLinkID, the last field, has been read.
            TransferData() ;
            return ret;
        }
    }
}
