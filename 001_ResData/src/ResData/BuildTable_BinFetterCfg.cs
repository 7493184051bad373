/*
 * Decodes a fetter configuration record and the two small record types nested in it and in
 * BinAssistCfg, each read from a TdrReadBuf in a fixed field order. ResFetterHero reads two 32-bit
 * values, and ResFetterProperty reads one byte and then six 32-bit values. BinFetterCfg reads a
 * 32-bit ID, a length-prefixed string, a 16-bit ID, two ResFetterProperty records and a final
 * byte. Every unpack returns at the first read that fails, and only a full success runs
 * TransferData, which turns the string bytes into szFetterName. Each construct does nothing and
 * reports success.
 */
using tsf4g_tdr_csharp;
using Assets.Plugins.Common;

namespace ResData
{
        /// <summary>
        /// Fixed eight-byte record: dwID and then dwBubbleID, read in that order, with nothing else
        /// consumed from the buffer.
        /// </summary>
        public class ResFetterHero
        {
            public static readonly uint BASEVERSION = 1;
            public static readonly uint CURRVERSION = 1;
            public ResFetterHero()
            {
            }

	public uint dwID;
	public uint dwBubbleID;

            private void TransferData()
            {
            }

            public TdrError.ErrorType construct()
            {
                TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
                return ret;
            }

            public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
            {
                TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

                // With both version constants at 1, any cutVer ends as 1 here; for example, 0 or 3
                // becomes 1.
                if (0 == cutVer || CURRVERSION < cutVer)
                {
                    cutVer = CURRVERSION;
                }

                if (BASEVERSION > cutVer)
                {
                    return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
                }
                ret = srcBuf.readUInt32(ref dwID);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
                ret = srcBuf.readUInt32(ref dwBubbleID);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
                TransferData();
                return ret;
            }
        }
        /// <summary>
        /// Fixed-size record: one byte for bPropertyID followed by exactly six unsigned 32-bit
        /// values, 25 bytes in all.
        /// </summary>
        public class ResFetterProperty
        {
            public static readonly uint BASEVERSION = 1;
            public static readonly uint CURRVERSION = 1;
            public ResFetterProperty()
            {
                // The array must hold six slots before unpack runs, because unpack writes into
                // each index by reference rather than allocating.
                PropertyValue = new uint[6];
            }

	public byte bPropertyID;
	public uint[] PropertyValue;
            private void TransferData()
            {
            }

            public TdrError.ErrorType construct()
            {
                TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
                return ret;
            }

            public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
            {
                TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

                if (0 == cutVer || CURRVERSION < cutVer)
                {
                    cutVer = CURRVERSION;
                }

                if (BASEVERSION > cutVer)
                {
                    return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
                }
                ret = srcBuf.readUInt8(ref bPropertyID);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
                // The count of six is fixed both in the constructor and in this loop. Raising only
                // the loop count would index past the array, and lowering it would leave slots
                // unread.
                for(int i=0; i<6; ++i)
                {
                    ret = srcBuf.readUInt32(ref PropertyValue[i]);
                    if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                    {
                        return ret;
                    }
                }
                TransferData();
                return ret;
            }
        }

        public class BinFetterCfg
        {
            public static readonly uint BASEVERSION = 1;
            public static readonly uint CURRVERSION = 1;

            /// <summary>
            /// Allocates the two property records that unpack fills in place. The one-byte name
            /// array grows during unpack when the prefix is larger.
            /// </summary>
            public BinFetterCfg()
            {
                szFetterName_ByteArray = new byte[1];
                szFetterName = string.Empty;
                astFetterProperty = new ResFetterProperty[2];
                for(int i=0; i<2; ++i)
                {
                    astFetterProperty[i] = new ResFetterProperty();
                }
            }

    	public uint dwFetterHeroID;
	private byte[] szFetterName_ByteArray;
        /// <summary>
        /// Cap on the name's declared length including its zero terminator: 32 passes, and 33
        /// returns TDR_ERR_STR_LEN_TOO_BIG.
        /// </summary>
        public static readonly uint LENGTH_szFetterName = 32;
	public ushort wFetterID;
    public ResFetterProperty[] astFetterProperty;
	public byte bIsHidden;
        public string szFetterName;


        /// <summary>
        /// Called only after every field has been read, so an early error leaves szFetterName at
        /// its earlier value.
        /// </summary>
        private void TransferData()
        {
            szFetterName = StringOperator.ToUtf8String(szFetterName_ByteArray);
            szFetterName_ByteArray = null;
        }

        public TdrError.ErrorType construct()
        {
	TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			return ret;
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

	    if (0 == cutVer || CURRVERSION < cutVer)
            {
	        cutVer = CURRVERSION;
            }

	    if (BASEVERSION > cutVer)
            {
	        return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }	
            ret = srcBuf.readUInt32( ref dwFetterHeroID);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            uint szFetterNameStrLen = 0;
            ret = srcBuf.readUInt32( ref szFetterNameStrLen);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            // Checked before the 32-byte cap, so a prefix larger than what remains in the buffer
            // reports TDR_ERR_SHORT_BUF_FOR_READ even when it also exceeds the cap.
            if (szFetterNameStrLen > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (szFetterNameStrLen > szFetterName_ByteArray.GetLength(0))
            {
                if(szFetterNameStrLen <= LENGTH_szFetterName)
                {
                    szFetterName_ByteArray = new byte[szFetterNameStrLen];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            // A zero prefix is rejected because at least the terminator byte is required, and
            // strLen-1 is used as an index below.
            if (1 > szFetterNameStrLen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            ret = srcBuf.readCString(ref szFetterName_ByteArray, (int)szFetterNameStrLen);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            // Two length rules apply: the final declared byte must be zero, and cstrlen plus one
            // must match the prefix, so a prefix of 8 needs cstrlen to report 7.
            if(szFetterName_ByteArray[szFetterNameStrLen-1]!=0)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int szFetterNameActLen = TdrTypeUtil.cstrlen(szFetterName_ByteArray)+1;
            if(szFetterNameStrLen != szFetterNameActLen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            ret = srcBuf.readUInt16( ref wFetterID);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            // The two property records are read next, each consuming 25 bytes, before the trailing
            // bIsHidden byte.
            for (int i = 0; i < 2; ++i)
            {
                ret = astFetterProperty[i].unpack(ref srcBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
            }
            // bIsHidden is the last field; only after it reads successfully does TransferData fill
            // in the name.
            ret = srcBuf.readUInt8( ref bIsHidden);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            TransferData();
            return ret;
        }
    }

}
