/*
 * Defines seven record types for upgrade, engraving and inheritance settings, each filled from a
 * TDR read buffer by its own unpack. Every unpack clamps the cut version the same way, reads
 * fixed-width integers in declaration order, and returns the first error a read reports, leaving
 * the fields read so far updated. Only ResMicrocosmEngraveDataConf nests another record: it
 * allocates a ResAttrRegion and a ten-entry rate array in its constructor and reads the region in
 * place between its own fields, passing down the clamped version. The other types are read
 * independently and share no state.
 */
using tsf4g_tdr_csharp;

namespace ResData
{
    public class ResMicrocosmUpgradeConf
    {
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public byte bQuality;         /*  当前品阶  */
        public byte bNewQuality;      /*  升级后的品阶 */
        public ushort wMinLevel;      /*  等级门槛  */
        public uint dwPropID;         /*  道具ID,比如小碎片ID */
        public uint dwPropNum;        /*  道具数量  */
        public uint dwMoney;          /*  金钱数量  */

        private void TransferData()
        {
        }

        /// <summary>
        /// Returns TDR_NO_ERROR without touching any field, so a fresh object keeps zeros until
        /// unpack runs.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            // A cutVer of 0, or one above CURRVERSION, becomes CURRVERSION, so every request
            // resolves to version 1 here.
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            // After the clamp cutVer is at least 1, so this check passes while BASEVERSION is 1.
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // Layout is 1 + 1 + 2 + 4 + 4 + 4 = 16 bytes: the two quality bytes, the 16-bit level
            // threshold, then three uint32 values.
            iRet = srcBuf.readUInt8(ref bQuality);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt8(ref bNewQuality);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            // wMinLevel is read as 16 bits, so it ranges from 0 to 65535; reading it as 32 bits
            // would shift every later field by two bytes.
            iRet = srcBuf.readUInt16(ref wMinLevel);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwPropID);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwPropNum);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwMoney);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            // Runs only when all six reads succeed; its body is empty.
            TransferData();

            return iRet;
        }
    }

    public class ResMicrocosmAttrChangeCostConf
    {
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public uint dwTimes;   /* 变属性次数 */
        public uint dwPropNum; /* 道具数量   */
        public uint dwMoney;   /* 金钱数量   */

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

            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // Three uint32 reads, 12 bytes, in declaration order.
            iRet = srcBuf.readUInt32(ref dwTimes);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwPropNum);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwMoney);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            
            TransferData();

            return iRet;
        }
    }

    /// <summary>
    /// Read as one quality byte, a 16-bit level and seven uint32 values, 1 + 2 + 28 = 31 bytes per
    /// record.
    /// </summary>
    public class ResMicrocosmEngraveConf
    {
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public byte bQuality;  /* 品阶 */
        public ushort wLevel;  /* 等级 */
        public uint dwPropID;  /* 道具ID  */
        public uint dwPropNum; /* 道具数量 */
        public uint dwMoney;   /* 金钱数量 */
        public uint dwMicrocosmExp; /* 刻印经验 */
        public uint dwChangePropID;  /* 变化道具ID  */
        public uint dwChangePropNum; /* 变化道具数量 */
        public uint dwChangeMoney;   /* 变化金钱数量 */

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

            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = srcBuf.readUInt8(ref bQuality);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            // The 16-bit level follows the single quality byte directly in the read order, so the
            // seven uint32 values start after three bytes.
            iRet = srcBuf.readUInt16(ref wLevel);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt32(ref dwPropID);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwPropNum);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwMoney);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwMicrocosmExp);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            // The three dwChange values are read after dwMicrocosmExp and mirror the earlier prop
            // ID, count and money fields in the same order.
            iRet = srcBuf.readUInt32(ref dwChangePropID);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwChangePropNum);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt32(ref dwChangeMoney);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            TransferData();

            return iRet;
        }
    }


    /// <summary>
    /// Stores a signed range for one attribute: unlike most fields here, both bounds are read as
    /// signed 32-bit values, so negative limits such as -50 to 20 keep their sign. unpack does not
    /// compare the bounds, so a row with 30 and 10 is stored as given.
    /// </summary>
    public class ResAttrRegion
    {
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public byte bAttrID;         /* 属性类型 */
        public int iLowerValue;      /* 最小值 */
        public int iUpperValue;      /* 最大值 */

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

            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // Layout: 1 byte, then two int32 values, 9 bytes.
            iRet = srcBuf.readUInt8(ref bAttrID);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readInt32(ref iLowerValue);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            // iUpperValue is read last; if that read fails, iLowerValue already holds the new
            // lower bound while iUpperValue keeps its previous value.
            iRet = srcBuf.readInt32(ref iUpperValue);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            
            TransferData();

            return iRet;
        }
    }

    public class ResMicrocosmEngraveDataConf
    {
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        
        public byte bQuality;        /* 品阶 */
        public byte bColorType;      /* 色彩类型 */
        public ResAttrRegion stAttr; /* 刻印属性范围 */
        public uint dwGenRate;			   /* 1级刻印出现概率 */
        public uint[] Rate;/* 刻印属性等级概率 */
        public ResMicrocosmEngraveDataConf()
        {
            // stAttr and Rate are allocated here and only overwritten in place by unpack; Rate
            // must keep at least ten elements because unpack reads indices 0 to 9.
            stAttr = new ResAttrRegion();
            Rate = new uint[10];
        }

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

            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = srcBuf.readUInt8(ref bQuality);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt8(ref bColorType);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            // The nested region is read from the same buffer right after bColorType and receives
            // this record's clamped cutVer; an error from it ends this unpack with the region
            // possibly half filled.
            iRet = stAttr.unpack(ref srcBuf, cutVer);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwGenRate);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            
            // Ten rate values end the record: 1 + 1 + 9 + 4 + 40 = 55 bytes in total.
            for(int i = 0; i < 10; i++)
            {
                iRet = srcBuf.readUInt32(ref Rate[i]);
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
            }
            
            TransferData();

            return iRet;
        }
    }

    /// <summary>
    /// Reads two uint32 values followed by ten InheritRate entries, 48 bytes; InheritRate[i] is the
    /// (i+3)-th value in the record.
    /// </summary>
    public class ResMicrocosmEngraveInheritConf
    {
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public uint dwAttrID;        /* 属性ID */
        public uint dwUnit;          /* 每increment增加的属性值 */
        public uint[] InheritRate;/* 对应等级的继承概率 */
        public ResMicrocosmEngraveInheritConf()
        {
            // Ten slots, matching the loop in unpack, which fills them in place.
            InheritRate = new uint[10];
        }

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

            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // dwAttrID is a uint32 here, while ResAttrRegion keeps its attribute ID in one byte,
            // so the two are read with different widths.
            iRet = srcBuf.readUInt32(ref dwAttrID);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwUnit);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }


            for (int i = 0; i < 10; i++)
            {
                // A failure at index k leaves InheritRate[0] to InheritRate[k-1] updated and the
                // remaining slots unchanged.
                iRet = srcBuf.readUInt32(ref InheritRate[i]);
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
            }
            
            TransferData();

            return iRet;
        }
    }

    /// <summary>
    /// Holds a one-byte M and a 16-bit ratio, 3 bytes per record, read in that order.
    /// </summary>
    public class ResMicrocosmEngraveInheritConvConf
    {
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public byte M;
        public ushort wRatio;        /* 系数值，万分制 */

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

            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // M comes first, as one unsigned byte, then wRatio.
            iRet = srcBuf.readUInt8(ref M);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            // wRatio is unsigned 16-bit, 0 to 65535; on the per-ten-thousand scale a stored 2500
            // stands for 0.25.
            iRet = srcBuf.readUInt16(ref wRatio);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            // Reached only after both reads succeed; the record has no other fields.
            TransferData();

            return iRet;
        }
    }
}
