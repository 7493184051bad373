/*
 * Decodes a war-chess map cell record and up to four goods entries from a TDR read buffer.
 * ResWarChessMap.unpack reads two IDs, a tile path string, X and Y coordinates, a model path
 * string and a goods count. It then calls ResWarChessGoods.unpack once per counted entry on the
 * same buffer. Both strings use the same length-prefixed, zero-terminated layout and sit in
 * private byte arrays until TransferData converts them together. Any failing read returns its
 * error at once, so the strings are replaced only after the whole record has succeeded.
 */
using tsf4g_tdr_csharp;
using Assets.Plugins.Common;

namespace ResData
{
    /// <summary>
    /// One goods entry: a ushort type and two uint parameters, ten bytes in wire order.
    /// </summary>
    public class ResWarChessGoods
    {
        public ushort wType;
        public uint dwParam1;
        public uint dwParam2;
        public ResWarChessGoods()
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
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            // cutVer 0 or above CURRVERSION falls back to CURRVERSION, and the same normalized
            // value is passed on to nested entries.
            if (cutVer == 0 ||cutVer > CURRVERSION)
            {
                cutVer = CURRVERSION;
            }
            if (cutVer < BASEVERSION)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            ret = srcBuf.readUInt16(ref this.wType);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref this.dwParam1);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref this.dwParam2);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            TransferData() ;
            return ret;
        }
    }

    public class ResWarChessMap
    {
        public ushort wID;
        public ushort wMapID;
        /// <summary>
        /// Raw tile path bytes, held until TransferData converts them.
        /// </summary>
        private byte[] szTilePath_ByteArray;
        public ushort wCoordinateX;
        public ushort wCoordinateY;
        private byte[] szModelPath_ByteArray;
        public byte bGoodsCnt;
        public ResWarChessGoods[] astGoods;
        public string szTilePath;
        public string szModelPath;
        public ResWarChessMap()
        {
            this.szTilePath_ByteArray = new byte[1];
            this.szModelPath_ByteArray = new byte[1];
            // Starts with one goods slot; unpack grows the array when the count needs more.
            this.astGoods = new ResWarChessGoods[1];
            this.astGoods[0] = new ResWarChessGoods();
            this.szTilePath = string.Empty;
            this.szModelPath = string.Empty;
        }
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        /// <summary>
        /// Each path is limited to 64 bytes including its terminator, so 63 bytes of text at most.
        /// </summary>
        public static readonly uint LENGTH_szTilePath = 64;
        public static readonly uint LENGTH_szModelPath = 64;
        void TransferData()
        {
            // Converts both staged strings and drops both arrays. Because this runs only at the
            // end, a failure in the model path leaves szTilePath unchanged even though its bytes
            // were read.
            this.szTilePath = StringOperator.ToUtf8String(this.szTilePath_ByteArray);
            this.szTilePath_ByteArray = null;
            this.szModelPath = StringOperator.ToUtf8String(this.szModelPath_ByteArray);
            this.szModelPath_ByteArray = null;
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
            ret = srcBuf.readUInt16(ref this.wID);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt16(ref this.wMapID);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            // The tile path's length prefix counts the trailing zero byte.
            uint tilePathLen = 0;
            ret = srcBuf.readUInt32(ref tilePathLen);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            if ((int)tilePathLen > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            // A longer tile path replaces the buffer with one of exactly that length, while a
            // shorter one reuses it. For example, 20 then 10 would keep the 20-byte array.
            if ((int)tilePathLen > this.szTilePath_ByteArray.GetLength(0))
            {
                if (tilePathLen <= LENGTH_szTilePath)
                {
                    this.szTilePath_ByteArray = new byte[tilePathLen];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            // A prefix of 0 stops here, before the terminator index length - 1 is used.
            if (tilePathLen < 1)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            ret = srcBuf.readCString(ref this.szTilePath_ByteArray, (int)tilePathLen);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            // The declared last byte must be zero; for prefix 8, index 7 is checked.
            if (this.szTilePath_ByteArray[(int)tilePathLen - 1] != 0)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // No zero may come before the declared end. "a\0bc\0" with prefix 5 measures 1 + 1 = 2
            // and fails.
            int realTilePathLen = TdrTypeUtil.cstrlen(this.szTilePath_ByteArray) + 1;
            if (tilePathLen != realTilePathLen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            ret = srcBuf.readUInt16(ref this.wCoordinateX);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt16(ref this.wCoordinateY);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            // The model path goes through the same checks with its own staging array and 64-byte
            // limit. It is read after the two coordinates.
            uint modelPathLen = 0;
            ret = srcBuf.readUInt32(ref modelPathLen);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            if ((int)modelPathLen > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if ((int)modelPathLen > this.szModelPath_ByteArray.GetLength(0))
            {
                if (modelPathLen <= LENGTH_szModelPath)
                {
                    this.szModelPath_ByteArray = new byte[modelPathLen];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            if (modelPathLen < 1)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            ret = srcBuf.readCString(ref this.szModelPath_ByteArray, (int)modelPathLen);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            if (this.szModelPath_ByteArray[(int)modelPathLen - 1] != 0)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int realModelPathLen = TdrTypeUtil.cstrlen(this.szModelPath_ByteArray) + 1;
            if (modelPathLen != realModelPathLen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // The goods count byte comes last among the scalar fields and says how many goods
            // entries follow.
            ret = srcBuf.readUInt8(ref this.bGoodsCnt);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            // More than 4 goods fails with TDR_ERR_REFER_SURPASS_COUNT before any entry is read.
            if (this.bGoodsCnt > 4)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // Grows the array to exactly bGoodsCnt when it is too short. A count of 3 with the
            // initial single slot yields three fresh entries; a count of 0 leaves the array alone.
            if (this.astGoods.Length < this.bGoodsCnt)
            {
                this.astGoods = new ResWarChessGoods[this.bGoodsCnt];
                for (int i=0;i<this.bGoodsCnt;i++)
                {
                    this.astGoods[i] = new ResWarChessGoods();
                }
            }
            // Only the first bGoodsCnt slots are decoded, and any later slots keep their earlier
            // contents.
            for (int i=0;i<this.bGoodsCnt;i++)
            {
                ret = this.astGoods[i].unpack(ref srcBuf, cutVer);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            // Reached only when every goods entry succeeded, so both path strings are converted
            // together.
            TransferData() ;
            return ret;
        }
    }
}
