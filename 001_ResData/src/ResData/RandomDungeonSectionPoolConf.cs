/*
 * Holds one section pool record read from a TDR read buffer, mixing fixed-size integers with five
 * length-prefixed zero-terminated strings. unpack reads every field in one fixed wire order and
 * returns at the first read or validation error, so a failure leaves later fields and all public
 * strings as they were. Each string goes into a private byte array first. Only after the whole
 * record has been read does TransferData convert the five arrays into the public string fields and
 * null them. construct performs no initialisation and only reports success.
 */
using ResData;
using tsf4g_tdr_csharp;

namespace ResData
{
    /// <summary>
    /// Each string field is a pair: a private byte array that unpack fills, and a public string
    /// that TransferData fills from it.
    /// </summary>
    public class RandomDungeonSectionPoolConf
    {
        /// <summary>
        /// First field on the wire, read as an unsigned 32-bit value.
        /// </summary>
        public uint dwID;

        public byte bEventType;

        /// <summary>
        /// Raw bytes for szDungeonDes, terminator included. unpack may swap this for a larger
        /// array, and it is null after TransferData.
        /// </summary>
        private byte[] szDungeonDes_ByteArray;

        public uint dwSectionID;

        public uint dwDropID;

        /// <summary>
        /// Raw bytes for szMapRandomID, replaced and nulled in the same way as the other byte
        /// arrays.
        /// </summary>
        private byte[] szMapRandomID_ByteArray;

        public uint dwRate;

        public byte bPlayTimes;

        public uint dwLifeTime;

        public uint dwModID;

        public byte bBattleSceneID;

        /// <summary>
        /// Raw bytes for szICON, capped at LENGTH_szICON bytes including the terminator.
        /// </summary>
        private byte[] szICON_ByteArray;

        public uint dwMinLevel;

        public uint dwMinStoryID;

        /// <summary>
        /// Raw bytes for szNpcDes and, below it, szFightDes, each capped at 256 bytes.
        /// </summary>
        private byte[] szNpcDes_ByteArray;

        private byte[] szFightDes_ByteArray;
        /// <summary>
        /// The public strings stay empty until a successful unpack reaches TransferData.
        /// </summary>
        public string szDungeonDes;
        public string szMapRandomID;
        public string szICON;
        public string szNpcDes;
        public string szFightDes;

        public RandomDungeonSectionPoolConf()
        {
            // Starting each array at length 1 means a declared size of 1, an empty string holding
            // only its zero byte, fits without reallocating.
            szDungeonDes_ByteArray = new byte[1];
            szMapRandomID_ByteArray = new byte[1];
            szICON_ByteArray = new byte[1];
            szNpcDes_ByteArray = new byte[1];
            szFightDes_ByteArray = new byte[1];
            szDungeonDes = string.Empty;
            szMapRandomID = string.Empty;
            szICON = string.Empty;
            szNpcDes = string.Empty;
            szFightDes = string.Empty;
        }
        /// <summary>
        /// With both versions at 1, unpack reads the same layout whatever cut version is requested.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        /// <summary>
        /// Each cap counts the terminator, so content is one byte shorter: 31 bytes for the dungeon
        /// description and map ID, 63 for the icon, and 255 for the NPC and fight texts.
        /// </summary>
        public static readonly uint LENGTH_szDungeonDes = 32;
        public static readonly uint LENGTH_szMapRandomID = 32;
        public static readonly uint LENGTH_szICON = 64;
        public static readonly uint LENGTH_szNpcDes = 256;
        public static readonly uint LENGTH_szFightDes = 256;

        /// <summary>
        /// Converts each array with StringOperator.ToUtf8String and then drops it. Nothing here
        /// checks the bytes again, because unpack has already validated terminators and sizes.
        /// </summary>
        private void TransferData()
        {
            szDungeonDes = Assets.Plugins.Common.StringOperator.ToUtf8String(this.szDungeonDes_ByteArray);
            this.szDungeonDes_ByteArray = null;

            szMapRandomID = Assets.Plugins.Common.StringOperator.ToUtf8String(this.szMapRandomID_ByteArray);
            this.szMapRandomID_ByteArray = null;

            szICON = Assets.Plugins.Common.StringOperator.ToUtf8String(this.szICON_ByteArray);
            this.szICON_ByteArray = null;

            szNpcDes = Assets.Plugins.Common.StringOperator.ToUtf8String(this.szNpcDes_ByteArray);
            this.szNpcDes_ByteArray = null;

            szFightDes = Assets.Plugins.Common.StringOperator.ToUtf8String(this.szFightDes_ByteArray);
            this.szFightDes_ByteArray = null;

        }

        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }

        /// <summary>
        /// Wire order is dwID, bEventType, szDungeonDes, dwSectionID, dwDropID, szMapRandomID,
        /// dwRate, bPlayTimes, dwLifeTime, dwModID, bBattleSceneID, szICON, dwMinLevel,
        /// dwMinStoryID, szNpcDes, szFightDes. Changing this order or any field type changes which
        /// bytes land in which field.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // A cut version of zero or above CURRVERSION is replaced by CURRVERSION before the
            // lower-bound check.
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

            iRet = srcBuf.readUInt8(ref this.bEventType);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // Each string starts with a 32-bit size that counts its zero terminator, and the bytes
            // follow.
            uint szDungeonDes_SizeInfo_szDungeonDes_ByteArray = 0;
            iRet = srcBuf.readUInt32(ref szDungeonDes_SizeInfo_szDungeonDes_ByteArray);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // The size is checked against the unread remainder before any allocation, so a size
            // larger than the buffer returns TDR_ERR_SHORT_BUF_FOR_READ.
            if ((int)szDungeonDes_SizeInfo_szDungeonDes_ByteArray > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            // The array grows to the exact declared size only when needed and only within
            // LENGTH_szDungeonDes; a size of 33 returns TDR_ERR_STR_LEN_TOO_BIG.
            if ((int)szDungeonDes_SizeInfo_szDungeonDes_ByteArray > this.szDungeonDes_ByteArray.GetLength(0))
            {
                if((int)szDungeonDes_SizeInfo_szDungeonDes_ByteArray <= LENGTH_szDungeonDes)
                {
                    this.szDungeonDes_ByteArray = new byte[szDungeonDes_SizeInfo_szDungeonDes_ByteArray];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }

            // A size of 0 cannot hold a terminator, so it is rejected.
            if (1 > szDungeonDes_SizeInfo_szDungeonDes_ByteArray)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref this.szDungeonDes_ByteArray, (int)szDungeonDes_SizeInfo_szDungeonDes_ByteArray);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }


            // Two checks tie the bytes to the size: the last byte must be zero, and it must be the
            // first zero. Size 4 with 'a','b','c',0 passes (cstrlen 3, plus 1 is 4). Size 4 with
            // 'a',0,'c',0 fails, since cstrlen 1 plus 1 is 2.
            if (0 != this.szDungeonDes_ByteArray[szDungeonDes_SizeInfo_szDungeonDes_ByteArray - 1])
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int szDungeonDes_CurrentUsedSize_szDungeonDes_ByteArray = TdrTypeUtil.cstrlen(this.szDungeonDes_ByteArray) + 1;
            if (szDungeonDes_SizeInfo_szDungeonDes_ByteArray != szDungeonDes_CurrentUsedSize_szDungeonDes_ByteArray)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            iRet = srcBuf.readUInt32(ref this.dwSectionID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref this.dwDropID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // szMapRandomID goes through the same size, bounds, terminator and length checks, with
            // a 32-byte cap.
            uint szMapRandomID_SizeInfo_szMapRandomID_ByteArray = 0;
            iRet = srcBuf.readUInt32(ref szMapRandomID_SizeInfo_szMapRandomID_ByteArray);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if ((int)szMapRandomID_SizeInfo_szMapRandomID_ByteArray > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if ((int)szMapRandomID_SizeInfo_szMapRandomID_ByteArray > this.szMapRandomID_ByteArray.GetLength(0))
            {
                if((int)szMapRandomID_SizeInfo_szMapRandomID_ByteArray <= LENGTH_szMapRandomID)
                {
                    this.szMapRandomID_ByteArray = new byte[szMapRandomID_SizeInfo_szMapRandomID_ByteArray];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }

            if (1 > szMapRandomID_SizeInfo_szMapRandomID_ByteArray)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref this.szMapRandomID_ByteArray, (int)szMapRandomID_SizeInfo_szMapRandomID_ByteArray);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }


            if (0 != this.szMapRandomID_ByteArray[szMapRandomID_SizeInfo_szMapRandomID_ByteArray - 1])
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int szMapRandomID_CurrentUsedSize_szMapRandomID_ByteArray = TdrTypeUtil.cstrlen(this.szMapRandomID_ByteArray) + 1;
            if (szMapRandomID_SizeInfo_szMapRandomID_ByteArray != szMapRandomID_CurrentUsedSize_szMapRandomID_ByteArray)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // The next five fields are fixed-size integers read straight into the public fields.
            iRet = srcBuf.readUInt32(ref this.dwRate);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt8(ref this.bPlayTimes);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref this.dwLifeTime);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref this.dwModID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt8(ref this.bBattleSceneID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // szICON goes through the same string checks with a 64-byte cap.
            uint szICON_SizeInfo_szICON_ByteArray = 0;
            iRet = srcBuf.readUInt32(ref szICON_SizeInfo_szICON_ByteArray);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if ((int)szICON_SizeInfo_szICON_ByteArray > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if ((int)szICON_SizeInfo_szICON_ByteArray > this.szICON_ByteArray.GetLength(0))
            {
                if((int)szICON_SizeInfo_szICON_ByteArray <= LENGTH_szICON)
                {
                    this.szICON_ByteArray = new byte[szICON_SizeInfo_szICON_ByteArray];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }

            if (1 > szICON_SizeInfo_szICON_ByteArray)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref this.szICON_ByteArray, (int)szICON_SizeInfo_szICON_ByteArray);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }


            if (0 != this.szICON_ByteArray[szICON_SizeInfo_szICON_ByteArray - 1])
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int szICON_CurrentUsedSize_szICON_ByteArray = TdrTypeUtil.cstrlen(this.szICON_ByteArray) + 1;
            if (szICON_SizeInfo_szICON_ByteArray != szICON_CurrentUsedSize_szICON_ByteArray)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // Two more unsigned 32-bit fields sit between the icon and the NPC text.
            iRet = srcBuf.readUInt32(ref this.dwMinLevel);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref this.dwMinStoryID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // szNpcDes and then szFightDes repeat the string checks, each with a 256-byte cap.
            uint szNpcDes_SizeInfo_szNpcDes_ByteArray = 0;
            iRet = srcBuf.readUInt32(ref szNpcDes_SizeInfo_szNpcDes_ByteArray);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if ((int)szNpcDes_SizeInfo_szNpcDes_ByteArray > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if ((int)szNpcDes_SizeInfo_szNpcDes_ByteArray > this.szNpcDes_ByteArray.GetLength(0))
            {
                if((int)szNpcDes_SizeInfo_szNpcDes_ByteArray <= LENGTH_szNpcDes)
                {
                    this.szNpcDes_ByteArray = new byte[szNpcDes_SizeInfo_szNpcDes_ByteArray];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }

            if (1 > szNpcDes_SizeInfo_szNpcDes_ByteArray)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref this.szNpcDes_ByteArray, (int)szNpcDes_SizeInfo_szNpcDes_ByteArray);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }


            if (0 != this.szNpcDes_ByteArray[szNpcDes_SizeInfo_szNpcDes_ByteArray - 1])
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int szNpcDes_CurrentUsedSize_szNpcDes_ByteArray = TdrTypeUtil.cstrlen(this.szNpcDes_ByteArray) + 1;
            if (szNpcDes_SizeInfo_szNpcDes_ByteArray != szNpcDes_CurrentUsedSize_szNpcDes_ByteArray)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // The fight text is the last field of the record.
            uint szFightDes_SizeInfo_szFightDes_ByteArray = 0;
            iRet = srcBuf.readUInt32(ref szFightDes_SizeInfo_szFightDes_ByteArray);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if ((int)szFightDes_SizeInfo_szFightDes_ByteArray > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if ((int)szFightDes_SizeInfo_szFightDes_ByteArray > this.szFightDes_ByteArray.GetLength(0))
            {
                if((int)szFightDes_SizeInfo_szFightDes_ByteArray <= LENGTH_szFightDes)
                {
                    this.szFightDes_ByteArray = new byte[szFightDes_SizeInfo_szFightDes_ByteArray];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }

            if (1 > szFightDes_SizeInfo_szFightDes_ByteArray)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref this.szFightDes_ByteArray, (int)szFightDes_SizeInfo_szFightDes_ByteArray);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }


            if (0 != this.szFightDes_ByteArray[szFightDes_SizeInfo_szFightDes_ByteArray - 1])
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int szFightDes_CurrentUsedSize_szFightDes_ByteArray = TdrTypeUtil.cstrlen(this.szFightDes_ByteArray) + 1;
            if (szFightDes_SizeInfo_szFightDes_ByteArray != szFightDes_CurrentUsedSize_szFightDes_ByteArray)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            // This is reached only when all sixteen fields have been read and validated.
            TransferData();
            return iRet;
        }

    }
}
