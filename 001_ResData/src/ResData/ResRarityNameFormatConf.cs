/*
 * Decodes one rarity display record from a TDR read buffer: a 32-bit iRarityLevel followed by six
 * length-prefixed, zero-terminated byte strings, each read into its own private byte array. unpack
 * checks each string's declared length before and after reading it and returns the first error it
 * meets. Only when all seven fields are read does it call TransferData, which turns each byte
 * array into the matching public string and drops the array. Until then the public strings keep
 * whatever they held before, which is empty after construction.
 */
namespace ResData
{
    using tsf4g_tdr_csharp;

    public class ResRarityNameFormatConf
    {
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        /// <summary>
        /// Each cap counts the terminating zero, so a string carries at most 31 text bytes. A
        /// larger declared size fails with TDR_ERR_STR_LEN_TOO_BIG when it exceeds the array's
        /// current length.
        /// </summary>
        public static readonly uint LENGTH_szNameFormat = 32;
        public static readonly uint LENGTH_szNameColor = 32;
        public static readonly uint LENGTH_szHeroBoardImage = 32;
        public static readonly uint LENGTH_szGradientTopColor = 32;
        public static readonly uint LENGTH_szGradientBottomColor = 32;
        public static readonly uint LENGTH_szEffectColor = 32;

        public int iRarityLevel;
        /// <summary>
        /// Holds the raw bytes of szNameFormat between reading and conversion. TransferData sets it
        /// to null once the string is built; the other five _ByteArray fields work the same way.
        /// </summary>
        private byte[] szNameFormat_ByteArray;

        // 显示: 前缀图片名

        public string szNameFormat;
        private byte[] szNameColor_ByteArray;

        // 显示: 绘制颜色值

        public string szNameColor;
        private byte[] szHeroBoardImage_ByteArray;

        // 显示: 选英雄界面展示图名

        public string szHeroBoardImage;
        private byte[] szGradientTopColor_ByteArray;

        // 显示: 选英雄界面英雄名背景颜色渐变顶端

        public string szGradientTopColor;
        private byte[] szGradientBottomColor_ByteArray;

        // 显示: 选英雄界面英雄名背景颜色渐变底端

        public string szGradientBottomColor;
        private byte[] szEffectColor_ByteArray;

        // 显示: 当前品级展示特效颜色

        public string szEffectColor;

        public ResRarityNameFormatConf()
        {
            // Each buffer starts at one byte, which is enough for a declared size of 1, the
            // terminating zero alone. unpack allocates a larger array only when a declared size
            // exceeds the current length.
            this.szNameFormat_ByteArray = new byte[1];
            this.szNameColor_ByteArray = new byte[1];
            this.szHeroBoardImage_ByteArray = new byte[1];
            this.szGradientTopColor_ByteArray = new byte[1];
            this.szGradientBottomColor_ByteArray = new byte[1];
            this.szEffectColor_ByteArray = new byte[1];
            // The public strings start empty, so a record that was never unpacked, or whose unpack
            // returned early, still has non-null strings.
            this.szNameFormat = string.Empty;
            this.szNameColor = string.Empty;
            this.szHeroBoardImage = string.Empty;
            this.szGradientTopColor = string.Empty;
            this.szGradientBottomColor = string.Empty;
            this.szEffectColor = string.Empty;
        }

        /// <summary>
        /// Each string is produced by StringOperator.ToUtf8String from its byte array, and the
        /// array reference is then cleared. This happens only at the end of an unpack in which
        /// every field was read.
        /// </summary>
        private void TransferData()
        {
            this.szNameFormat = Assets.Plugins.Common.StringOperator.ToUtf8String(szNameFormat_ByteArray);
            this.szNameFormat_ByteArray = (byte[])null;
            this.szNameColor = Assets.Plugins.Common.StringOperator.ToUtf8String(szNameColor_ByteArray);
            this.szNameColor_ByteArray = (byte[])null;
            this.szHeroBoardImage = Assets.Plugins.Common.StringOperator.ToUtf8String(szHeroBoardImage_ByteArray);
            this.szHeroBoardImage_ByteArray = (byte[])null;
            this.szGradientTopColor = Assets.Plugins.Common.StringOperator.ToUtf8String(szGradientTopColor_ByteArray);
            this.szGradientTopColor_ByteArray = (byte[])null;
            this.szGradientBottomColor = Assets.Plugins.Common.StringOperator.ToUtf8String(szGradientBottomColor_ByteArray);
            this.szGradientBottomColor_ByteArray = (byte[])null;
            this.szEffectColor = Assets.Plugins.Common.StringOperator.ToUtf8String(szEffectColor_ByteArray);
            this.szEffectColor_ByteArray = (byte[])null;
        }

        /// <summary>
        /// Performs no initialisation and always reports TDR_NO_ERROR.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType eRet = TdrError.ErrorType.TDR_NO_ERROR;
            return eRet;
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType eRet = TdrError.ErrorType.TDR_NO_ERROR;
            // Same cut-version handling as the other records: 0 or a version newer than
            // CURRVERSION becomes CURRVERSION, which is 1 here.
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }


            // 原子

            eRet = srcBuf.readInt32(ref iRarityLevel);

            if (TdrError.ErrorType.TDR_NO_ERROR != eRet)
            {
                return eRet;
            }


            // 变长
            uint szNameFormatSize = 0;
            // Each string is stored as an unsigned 32-bit byte count, which includes the
            // terminating zero, followed by that many bytes. The steps below for szNameFormat
            // repeat unchanged for the other five strings; only the field and its cap differ.
            eRet = srcBuf.readUInt32(ref szNameFormatSize);

            if (TdrError.ErrorType.TDR_NO_ERROR != eRet)
            {
                return eRet;
            }

            // This check comes first, so a count larger than the bytes left in the buffer fails as
            // TDR_ERR_SHORT_BUF_FOR_READ even if it also exceeds the 32-byte cap.
            if (szNameFormatSize > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }


            // The array grows only when the count exceeds its current length, and only up to
            // LENGTH_szNameFormat. For example, a count of 20 with the initial one-byte array
            // allocates byte[20], while a count of 40 returns TDR_ERR_STR_LEN_TOO_BIG. A count no
            // larger than the current length reuses the array unchanged.
            if (szNameFormatSize > szNameFormat_ByteArray.GetLength(0))
            {
                if (szNameFormatSize <= LENGTH_szNameFormat)
                {
                    szNameFormat_ByteArray = new byte[szNameFormatSize];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }

            }

            // A count of 0 is rejected here, after the growth step, because even an empty string
            // needs its terminating zero. This check also keeps the index size - 1 used below from
            // wrapping around.
            if (1 > szNameFormatSize)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }

            // The declared count is passed as the number of bytes to read into the array.
            eRet = srcBuf.readCString(ref szNameFormat_ByteArray, (int)szNameFormatSize);


            if (TdrError.ErrorType.TDR_NO_ERROR != eRet)
            {
                return eRet;
            }

            // The last declared byte must be the terminator; for example, a count of 6 requires
            // element 5 to be 0.
            if (0 != szNameFormat_ByteArray[szNameFormatSize - 1])
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            // The length measured up to the first zero byte, plus one, must equal the count, so a
            // zero earlier than the last byte also fails. With a count of 6 and the first zero at
            // element 2, nReadSize is 3 and the record is rejected as TDR_ERR_STR_LEN_CONFLICT.
            int nReadSize = (TdrTypeUtil.cstrlen(szNameFormat_ByteArray) + 1);

            if (szNameFormatSize != nReadSize)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }


            // 变长
            uint szNameColorSize = 0;
            // szNameColor uses the same prefix, cap check and terminator checks, limited by
            // LENGTH_szNameColor.
            eRet = srcBuf.readUInt32(ref szNameColorSize);

            if (TdrError.ErrorType.TDR_NO_ERROR != eRet)
            {
                return eRet;
            }

            if (szNameColorSize > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }


            if (szNameColorSize > szNameColor_ByteArray.GetLength(0))
            {
                if (szNameColorSize <= LENGTH_szNameColor)
                {
                    szNameColor_ByteArray = new byte[szNameColorSize];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }

            }

            if (1 > szNameColorSize)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }

            eRet = srcBuf.readCString(ref szNameColor_ByteArray, (int)szNameColorSize);


            if (TdrError.ErrorType.TDR_NO_ERROR != eRet)
            {
                return eRet;
            }

            if (0 != szNameColor_ByteArray[szNameColorSize - 1])
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            // nReadSize is reused for every string after the first.
            nReadSize = (TdrTypeUtil.cstrlen(szNameColor_ByteArray) + 1);

            if (szNameColorSize != nReadSize)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }


            // 变长
            uint szHeroBoardImageSize = 0;
            // Hero board image name, same layout and 32-byte cap.
            eRet = srcBuf.readUInt32(ref szHeroBoardImageSize);

            if (TdrError.ErrorType.TDR_NO_ERROR != eRet)
            {
                return eRet;
            }

            if (szHeroBoardImageSize > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }


            if (szHeroBoardImageSize > szHeroBoardImage_ByteArray.GetLength(0))
            {
                if (szHeroBoardImageSize <= LENGTH_szHeroBoardImage)
                {
                    szHeroBoardImage_ByteArray = new byte[szHeroBoardImageSize];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }

            }

            if (1 > szHeroBoardImageSize)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }

            eRet = srcBuf.readCString(ref szHeroBoardImage_ByteArray, (int)szHeroBoardImageSize);


            if (TdrError.ErrorType.TDR_NO_ERROR != eRet)
            {
                return eRet;
            }

            if (0 != szHeroBoardImage_ByteArray[szHeroBoardImageSize - 1])
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            nReadSize = (TdrTypeUtil.cstrlen(szHeroBoardImage_ByteArray) + 1);

            if (szHeroBoardImageSize != nReadSize)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }


            // 变长
            uint szGradientTopColorSize = 0;
            // Gradient top colour string, same layout and checks.
            eRet = srcBuf.readUInt32(ref szGradientTopColorSize);

            if (TdrError.ErrorType.TDR_NO_ERROR != eRet)
            {
                return eRet;
            }

            if (szGradientTopColorSize > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }


            if (szGradientTopColorSize > szGradientTopColor_ByteArray.GetLength(0))
            {
                if (szGradientTopColorSize <= LENGTH_szGradientTopColor)
                {
                    szGradientTopColor_ByteArray = new byte[szGradientTopColorSize];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }

            }

            if (1 > szGradientTopColorSize)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }

            eRet = srcBuf.readCString(ref szGradientTopColor_ByteArray, (int)szGradientTopColorSize);


            if (TdrError.ErrorType.TDR_NO_ERROR != eRet)
            {
                return eRet;
            }

            if (0 != szGradientTopColor_ByteArray[szGradientTopColorSize - 1])
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            nReadSize = (TdrTypeUtil.cstrlen(szGradientTopColor_ByteArray) + 1);

            if (szGradientTopColorSize != nReadSize)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }


            // 变长
            uint szGradientBottomColorSize = 0;
            // Gradient bottom colour string, same layout and checks.
            eRet = srcBuf.readUInt32(ref szGradientBottomColorSize);

            if (TdrError.ErrorType.TDR_NO_ERROR != eRet)
            {
                return eRet;
            }

            if (szGradientBottomColorSize > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }


            if (szGradientBottomColorSize > szGradientBottomColor_ByteArray.GetLength(0))
            {
                if (szGradientBottomColorSize <= LENGTH_szGradientBottomColor)
                {
                    szGradientBottomColor_ByteArray = new byte[szGradientBottomColorSize];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }

            }

            if (1 > szGradientBottomColorSize)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }

            eRet = srcBuf.readCString(ref szGradientBottomColor_ByteArray, (int)szGradientBottomColorSize);


            if (TdrError.ErrorType.TDR_NO_ERROR != eRet)
            {
                return eRet;
            }

            if (0 != szGradientBottomColor_ByteArray[szGradientBottomColorSize - 1])
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            nReadSize = (TdrTypeUtil.cstrlen(szGradientBottomColor_ByteArray) + 1);

            if (szGradientBottomColorSize != nReadSize)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }


            // 变长
            uint szEffectColorSize = 0;
            // Effect colour string, the last field in the record, same layout and checks.
            eRet = srcBuf.readUInt32(ref szEffectColorSize);

            if (TdrError.ErrorType.TDR_NO_ERROR != eRet)
            {
                return eRet;
            }

            if (szEffectColorSize > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }


            if (szEffectColorSize > szEffectColor_ByteArray.GetLength(0))
            {
                if (szEffectColorSize <= LENGTH_szEffectColor)
                {
                    szEffectColor_ByteArray = new byte[szEffectColorSize];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }

            }

            if (1 > szEffectColorSize)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }

            eRet = srcBuf.readCString(ref szEffectColor_ByteArray, (int)szEffectColorSize);


            if (TdrError.ErrorType.TDR_NO_ERROR != eRet)
            {
                return eRet;
            }

            if (0 != szEffectColor_ByteArray[szEffectColorSize - 1])
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            nReadSize = (TdrTypeUtil.cstrlen(szEffectColor_ByteArray) + 1);

            if (szEffectColorSize != nReadSize)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            // This is reached only after all seven fields are decoded. Any earlier return skips
            // it, leaving the public strings at their previous values while the byte arrays may
            // hold partly read data.
            TransferData();
            return eRet;
        }
    }
}
