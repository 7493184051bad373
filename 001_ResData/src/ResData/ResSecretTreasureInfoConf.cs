/*
 * Decodes a treasure record and its fixed list of five chip entries from a TDR read buffer.
 * ResSecretTreasureInfoConf.unpack reads five unsigned 32-bit fields, then calls
 * TreasureChip.unpack on each list entry in turn and hands down its normalized cutVer. Both levels
 * read from the same srcBuf in that sequence, so each chip's two values come straight after the
 * parent's fields or the previous chip. Any failing read ends the whole decode with that read's
 * error.
 */
namespace ResData
{
    /// <summary>
    /// One list entry of two unsigned 32-bit values, read ID first and then count; it holds no
    /// text, so its TransferData is empty.
    /// </summary>
    public class TreasureChip
    {
        public uint dwID;
        
        public uint dwNum;
        
        public TreasureChip()
        {
        }
        
        public static readonly uint BASEVERSION = 1U;
        
        public static readonly uint CURRVERSION = 1U;
        
        private void TransferData()
        {
        }
        
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }
        
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            // A cutVer of 0, or any value above 1, becomes 1. ResSecretTreasureInfoConf normalizes
            // before calling, so entries reached through it receive 1.
            if (((cutVer == 0) 
                        || (CURRVERSION < cutVer)))
            {
                cutVer = CURRVERSION;
            }
            if ((BASEVERSION > cutVer))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            ret = srcBuf.readUInt32(ref this.dwID);
            if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref this.dwNum);
            if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return ret;
            }
            this.TransferData();
            return ret;
        }
    }
    
    public class ResSecretTreasureInfoConf
    {
        public uint dwTreasureID;
        
        public uint dwTreasureType;
        
        public uint dwTreasureItemID;
        
        public uint dwHasTaskProb;
        
        public uint dwTreasureAwardDropID;
        
        public TreasureChip[] astTreasureChipList;
        
        public ResSecretTreasureInfoConf()
        {
            // Fills all five slots, so unpack can call into each one directly. The list length is
            // fixed at five here and in the unpack loop, and the two places must change together.
            this.astTreasureChipList = new TreasureChip[5];
            for (int i = 0; i < 5; i++)
            {
                this.astTreasureChipList[i] = new TreasureChip();
            }
        }
        
        public static readonly uint BASEVERSION = 1U;
        
        public static readonly uint CURRVERSION = 1U;
        
        private void TransferData()
        {
        }
        
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }
        
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (((cutVer == 0) 
                        || (CURRVERSION < cutVer)))
            {
                cutVer = CURRVERSION;
            }
            if ((BASEVERSION > cutVer))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            ret = srcBuf.readUInt32(ref this.dwTreasureID);
            if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref this.dwTreasureType);
            if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref this.dwTreasureItemID);
            if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref this.dwHasTaskProb);
            if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref this.dwTreasureAwardDropID);
            if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return ret;
            }
            // for array define
            {
                int astTreasureChipListCount;
                // Reads exactly five entries, with no count stored in the buffer. A failure at the
                // third entry, for example, returns with the first two already filled and the rest
                // left as they were.
                for (astTreasureChipListCount = 0; (astTreasureChipListCount < 5); astTreasureChipListCount = (astTreasureChipListCount + 1))
                {
                    ret = this.astTreasureChipList[astTreasureChipListCount].unpack(ref srcBuf, cutVer);
                    if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
                    {
                        return ret;
                    }
                }
            }
            // Nothing to convert; ret holds TDR_NO_ERROR here, since every failure returned
            // earlier.
            this.TransferData();
            return ret;
        }
    }
}
