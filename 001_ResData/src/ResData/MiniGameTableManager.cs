/*
 * Deserializes mini-game, rank-title and random-battle configuration records from a TdrReadBuf
 * binary stream. Each class's unpack clamps the requested cut version, then reads its fields in
 * declaration order and returns the first error it meets. Strings arrive as a 32-bit byte count
 * followed by zero-terminated bytes, checked against a per-field maximum. Parent records pass the
 * same buffer and cut version to their child records in fixed or counted loops, so the stream
 * layout must match these field orders exactly. Only after every field reads successfully does
 * TransferData turn the raw byte buffers into UTF-8 strings and set the buffers to null.
 */
using tsf4g_tdr_csharp;

namespace ResData
{
    /// <summary>
    /// Holds one selection text, read from the stream as a single length-prefixed, zero-terminated
    /// string.
    /// </summary>
    public class ResMiniGamePlotSelect
    {
        /// <summary>
        /// Raw bytes of szTxt, including the terminating zero. It starts at one byte, is regrown by
        /// unpack up to LENGTH_szTxt, and is set to null by TransferData.
        /// </summary>
        private byte[] szTxt_ByteArray;
        public string szTxt;
        public ResMiniGamePlotSelect()
        {
            szTxt_ByteArray = new byte[1];
            szTxt = string.Empty;
        }

        /// <summary>
        /// unpack uses these bounds for cutVer. Both are 1, so every accepted request resolves to
        /// version 1.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;

        /// <summary>
        /// Largest byte count accepted for szTxt, counting the terminating zero. A larger prefix
        /// makes unpack return TDR_ERR_STR_LEN_TOO_BIG.
        /// </summary>
        public static readonly uint LENGTH_szTxt = 512;

        /// <summary>
        /// Runs only at the end of a successful unpack. On any earlier error szTxt keeps its
        /// previous value, because the decoded text is copied into the public string only here.
        /// </summary>
        private void TransferData()
        {
            szTxt = Assets.Plugins.Common.StringOperator.ToUtf8String(szTxt_ByteArray); szTxt_ByteArray = null;
        }

        /// <summary>
        /// Does no initialization and reports TDR_NO_ERROR on every call.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType       iRet = TdrError.ErrorType.TDR_NO_ERROR;

            return iRet;
        }

        /// <summary>
        /// Reads the count, validates it, fills the byte buffer, checks the terminator, then
        /// converts. Each failing step returns its error at once without converting.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
	    {
		    TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		    // A cutVer of 0 means the latest version, and anything above CURRVERSION is lowered to
		    // it. For example, 0 becomes 1 and 5 becomes 1.
		    if (0 == cutVer || CURRVERSION < cutVer)
			    cutVer = CURRVERSION;
		    if (BASEVERSION > cutVer)
			    return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

		/*unpack member dstInfo.szTxt*/
		    {
			    // The byte count written before the string. It includes the trailing zero, so
			    // "abc" arrives as 4.
			    uint iCount = 0;
			    iRet = srcBuf.readUInt32(ref iCount);
			    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
				    {return iRet;}
			    // The count is refused before any allocation if the buffer holds fewer unread
			    // bytes. For example, a prefix of 600 with 100 bytes left gives
			    // TDR_ERR_SHORT_BUF_FOR_READ.
			    if ((int)iCount > srcBuf.getLeftSize())
				    {return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;}

			    // The array is replaced only when it is too small, and only up to LENGTH_szTxt. A
			    // count of 6 against the initial one-byte array allocates 6 bytes, while 513
			    // returns TDR_ERR_STR_LEN_TOO_BIG.
			    if ((int)iCount > (int)szTxt_ByteArray.GetLength(0))
			    {
				    if (iCount <= LENGTH_szTxt)
					    szTxt_ByteArray = new byte[iCount];
				    else
					    {return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;}
			    }
			    // Even an empty string needs its terminator, so a count of 0 is rejected. This
			    // check sits after the size checks, which a count of 0 always passes.
			    if(1> iCount)
			    {return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;}

			    iRet = srcBuf.readCString(ref szTxt_ByteArray, (int)iCount);
			    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
				    {return iRet;}
			    // The last counted byte must be the zero terminator, or the prefix and the data
			    // disagree.
			    if (0 != szTxt_ByteArray[iCount - 1])
			    {return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;}

			    // cstrlen counts the bytes before the first zero, and adding 1 for the terminator
			    // must give the full count. For example, "abc\0" with count 4 gives 3+1=4 and
			    // passes, while "ab\0c\0" with count 5 gives 3 and fails.
			    int iLen = TdrTypeUtil.cstrlen(szTxt_ByteArray) + 1;
			    if (iCount != (uint)iLen)
			    {return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;}

		    }

		    TransferData();
		    return iRet;
	    }

    }

    /// <summary>
    /// A record with an ID, a hero ID, a content string of up to 512 bytes and up to four nested
    /// ResMiniGamePlotSelect entries.
    /// </summary>
    public class ResMiniGamePlotSelectConf
    {
        public uint dwID;
        public uint dwHeroID;
        private byte[] szContent_ByteArray;
        /// <summary>
        /// The number of astSelections entries filled by the last unpack. The array can be longer
        /// than this, so readers should loop to this count rather than to the array length.
        /// </summary>
        public byte bSelectionCount;
        /// <summary>
        /// Grown by unpack only when bSelectionCount exceeds its length. Entries beyond the count
        /// may hold data from an earlier unpack or defaults.
        /// </summary>
        public ResMiniGamePlotSelect[] astSelections;
        public string szContent;
        public ResMiniGamePlotSelectConf()
        {
            szContent_ByteArray = new byte[1];

            // The single default entry is replaced as soon as a stream declares more than one
            // selection.
            astSelections = new ResMiniGamePlotSelect[1];
            astSelections[0] = new ResMiniGamePlotSelect();

            szContent = string.Empty;
        }

        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;

        public static readonly uint LENGTH_szContent = 512;

        private void TransferData()
        {
            szContent = Assets.Plugins.Common.StringOperator.ToUtf8String(szContent_ByteArray); szContent_ByteArray = null;
        }

        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType       iRet = TdrError.ErrorType.TDR_NO_ERROR;

            return iRet;
        }

        /// <summary>
        /// The stream order is dwID, dwHeroID, szContent, bSelectionCount, then the selections.
        /// Changing this order would misread every later field.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
	    {
		    TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		    if (0 == cutVer || CURRVERSION < cutVer)
			    cutVer = CURRVERSION;
		    if (BASEVERSION > cutVer)
			    return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

		/*unpack member outerInfo.dwID*/
		    iRet = srcBuf.readUInt32(ref dwID);
		    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    {return iRet;}

		/*unpack member outerInfo.dwHeroID*/
		    iRet = srcBuf.readUInt32(ref dwHeroID);
		    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    {return iRet;}

		/*unpack member outerInfo.szContent*/
		    {
			    uint iCount = 0;
			    iRet = srcBuf.readUInt32(ref iCount);
			    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
				    {return iRet;}
			    if ((int)iCount > srcBuf.getLeftSize())
				    {return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;}

			    // The same length, terminator and embedded-zero checks as in
			    // ResMiniGamePlotSelect.unpack apply, with a limit of LENGTH_szContent.
			    if ((int)iCount > (int)szContent_ByteArray.GetLength(0))
			    {
				    if (iCount <= LENGTH_szContent)
					    szContent_ByteArray = new byte[iCount];
				    else
					    {return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;}
			    }
			    if(1> iCount)
			    {return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;}

			    iRet = srcBuf.readCString(ref szContent_ByteArray, (int)iCount);
			    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
				    {return iRet;}
			    if (0 != szContent_ByteArray[iCount - 1])
			    {return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;}

			    int iLen = TdrTypeUtil.cstrlen(szContent_ByteArray) + 1;
			    if (iCount != (uint)iLen)
			    {return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;}

		    }

		/*unpack member outerInfo.bSelectionCount*/
		    iRet = srcBuf.readUInt8(ref bSelectionCount);
		    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    {return iRet;}

		/*unpack member outerInfo.astSelections*/
		    if (4 < bSelectionCount)
			    {return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;}
		    // Counts above 4 were already refused. A short array is replaced with fresh instances:
		    // with length 1 and a count of 3, a new array of 3 is built, while a later count of 2
		    // reuses the first two existing entries.
		    if (astSelections.Length < bSelectionCount)
		    {
			    astSelections = new ResMiniGamePlotSelect[bSelectionCount];
			    for (int i = 0; i < bSelectionCount; ++i)
				    astSelections[i] = new ResMiniGamePlotSelect();
		    }
		    for (int i = 0; i < bSelectionCount; ++i)
		    {
			    // Each selection reads from the same buffer position onward with the already
			    // clamped cutVer. A failure midway returns before TransferData, leaving szContent
			    // unconverted while earlier selections are already filled.
			    iRet = astSelections[i].unpack(ref srcBuf, cutVer);
			    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
				    {return iRet;}
		    }
		    // Each child has already run its own TransferData inside its unpack, so this converts
		    // only szContent.
		    TransferData();
		    return iRet;
	    }
    }

    /// <summary>
    /// A quiz record with an ID, a question-type byte, a question text of up to 512 bytes, an icon
    /// string of up to 32 bytes and exactly four choice records.
    /// </summary>
    public class ResMiniGameQuizConf
    {
        public uint dwID;
        public byte bQuestionType;
        private byte[] szQuestionText_ByteArray;
        private byte[] szQuestionIcon_ByteArray;
        public ResShakaQuizChoiceCfg[] astChoiceInfo;
        public string szQuestionText;
        public string szQuestionIcon;
        public ResMiniGameQuizConf()
        {
            szQuestionText_ByteArray = new byte[1];
            szQuestionIcon_ByteArray = new byte[1];

            // All four choice objects are created up front, because unpack always reads exactly
            // four and never resizes this array.
            astChoiceInfo = new ResShakaQuizChoiceCfg[4];
            for (int i = 0; i < 4; ++i)
                astChoiceInfo[i] = new ResShakaQuizChoiceCfg();

            szQuestionText = string.Empty;
            szQuestionIcon = string.Empty;
        }

        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;

        public static readonly uint LENGTH_szQuestionText = 512;
        /// <summary>
        /// The icon limit is much smaller than the text limit. An icon prefix of 40 is refused with
        /// TDR_ERR_STR_LEN_TOO_BIG.
        /// </summary>
        public static readonly uint LENGTH_szQuestionIcon = 32;

        /// <summary>
        /// Both strings are converted together, so neither public string changes unless text, icon
        /// and all four choices were read successfully.
        /// </summary>
        private void TransferData()
        {
            szQuestionText = Assets.Plugins.Common.StringOperator.ToUtf8String(szQuestionText_ByteArray); szQuestionText_ByteArray = null;
            szQuestionIcon = Assets.Plugins.Common.StringOperator.ToUtf8String(szQuestionIcon_ByteArray); szQuestionIcon_ByteArray = null;
        }

        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType       iRet = TdrError.ErrorType.TDR_NO_ERROR;

            return iRet;
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
	    {
		    TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		    if (0 == cutVer || CURRVERSION < cutVer)
			    cutVer = CURRVERSION;
		    if (BASEVERSION > cutVer)
			    return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

		/*unpack member outerInfo.dwID*/
		    iRet = srcBuf.readUInt32(ref dwID);
		    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    {return iRet;}

		/*unpack member outerInfo.bQuestionType*/
		    iRet = srcBuf.readUInt8(ref bQuestionType);
		    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    {return iRet;}

		/*unpack member outerInfo.szQuestionText*/
		    {
			    uint iCount = 0;
			    iRet = srcBuf.readUInt32(ref iCount);
			    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
				    {return iRet;}
			    if ((int)iCount > srcBuf.getLeftSize())
				    {return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;}

			    // The question text is read with the same count, size, terminator and
			    // embedded-zero checks, using LENGTH_szQuestionText.
			    if ((int)iCount > (int)szQuestionText_ByteArray.GetLength(0))
			    {
				    if (iCount <= LENGTH_szQuestionText)
					    szQuestionText_ByteArray = new byte[iCount];
				    else
					    {return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;}
			    }
			    if(1> iCount)
			    {return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;}

			    iRet = srcBuf.readCString(ref szQuestionText_ByteArray, (int)iCount);
			    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
				    {return iRet;}
			    if (0 != szQuestionText_ByteArray[iCount - 1])
			    {return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;}

			    int iLen = TdrTypeUtil.cstrlen(szQuestionText_ByteArray) + 1;
			    if (iCount != (uint)iLen)
			    {return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;}

		    }

		/*unpack member outerInfo.szQuestionIcon*/
		    {
			    uint iCount = 0;
			    iRet = srcBuf.readUInt32(ref iCount);
			    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
				    {return iRet;}
			    if ((int)iCount > srcBuf.getLeftSize())
				    {return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;}

			    // The icon string follows directly after the text in the stream and is held to
			    // LENGTH_szQuestionIcon. A count above the current array length but at most 32
			    // reallocates the array.
			    if ((int)iCount > (int)szQuestionIcon_ByteArray.GetLength(0))
			    {
				    if (iCount <= LENGTH_szQuestionIcon)
					    szQuestionIcon_ByteArray = new byte[iCount];
				    else
					    {return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;}
			    }
			    if(1> iCount)
			    {return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;}

			    iRet = srcBuf.readCString(ref szQuestionIcon_ByteArray, (int)iCount);
			    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
				    {return iRet;}
			    if (0 != szQuestionIcon_ByteArray[iCount - 1])
			    {return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;}

			    int iLen = TdrTypeUtil.cstrlen(szQuestionIcon_ByteArray) + 1;
			    if (iCount != (uint)iLen)
			    {return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;}

		    }

		/*unpack member outerInfo.astChoiceInfo*/
		    for (int i = 0; i < (int)4; ++i)
		    {
			    // Four choices are always read, with no count in the stream. The data must hold
			    // all four even if some are meant to be blank.
			    iRet = astChoiceInfo[i].unpack(ref srcBuf, cutVer);
			    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
				    {return iRet;}
		    }
		    TransferData();
		    return iRet;
	    }

    }

    /// <summary>
    /// Pairs a hero ID with one content string of up to 512 bytes.
    /// </summary>
    public class ResMiniGameIdentifySkillConf
    {
        public uint dwHeroID;
        private byte[] szContent_ByteArray;
        public string szContent;
        public ResMiniGameIdentifySkillConf()
        {
            szContent_ByteArray = new byte[1];

            szContent = string.Empty;
        }

        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;

        public static readonly uint LENGTH_szContent = 512;

        private void TransferData()
        {
            szContent = Assets.Plugins.Common.StringOperator.ToUtf8String(szContent_ByteArray); szContent_ByteArray = null;
        }

        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType       iRet = TdrError.ErrorType.TDR_NO_ERROR;

            return iRet;
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
	    {
		    TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		    if (0 == cutVer || CURRVERSION < cutVer)
			    cutVer = CURRVERSION;
		    if (BASEVERSION > cutVer)
			    return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

		/*unpack member outerInfo.dwHeroID*/
		    iRet = srcBuf.readUInt32(ref dwHeroID);
		    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    {return iRet;}

		/*unpack member outerInfo.szContent*/
		    {
			    uint iCount = 0;
			    iRet = srcBuf.readUInt32(ref iCount);
			    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
				    {return iRet;}
			    if ((int)iCount > srcBuf.getLeftSize())
				    {return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;}

			    // The same string checks as the other records apply, bounded by LENGTH_szContent.
			    if ((int)iCount > (int)szContent_ByteArray.GetLength(0))
			    {
				    if (iCount <= LENGTH_szContent)
					    szContent_ByteArray = new byte[iCount];
				    else
					    {return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;}
			    }
			    if(1> iCount)
			    {return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;}

			    iRet = srcBuf.readCString(ref szContent_ByteArray, (int)iCount);
			    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
				    {return iRet;}
			    if (0 != szContent_ByteArray[iCount - 1])
			    {return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;}

			    int iLen = TdrTypeUtil.cstrlen(szContent_ByteArray) + 1;
			    if (iCount != (uint)iLen)
			    {return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;}

		    }

		    // Converts szContent and releases its byte buffer after the string passed every check.
		    TransferData();
		    return iRet;
	    }

    }

    /// <summary>
    /// Holds a single unsigned skill ID, read as one 32-bit value.
    /// </summary>
    public class ResMiniGameIdentifySkillDisturbanceConf
    {
        public uint dwSkillID;
        public ResMiniGameIdentifySkillDisturbanceConf()
        {
        }

        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;

        /// <summary>
        /// Has nothing to convert, since this record has no string fields.
        /// </summary>
        private void TransferData()
        {
        }

        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType       iRet = TdrError.ErrorType.TDR_NO_ERROR;

            return iRet;
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
	    {
		    TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		    if (0 == cutVer || CURRVERSION < cutVer)
			    cutVer = CURRVERSION;
		    if (BASEVERSION > cutVer)
			    return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

		/*unpack member outerInfo.dwSkillID*/
		    iRet = srcBuf.readUInt32(ref dwSkillID);
		    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    {return iRet;}
		    TransferData();
		    return iRet;
	    }
    }

    /// <summary>
    /// An ID followed by exactly three unsigned selection values, with no count in the stream.
    /// </summary>
    public class ResMiniGameIdentifyHeroConf
    {
        public uint dwID;
        public uint[] Selections;
        public ResMiniGameIdentifyHeroConf()
        {
            // Sized to the three values that unpack reads into it in place.
            Selections = new uint[3];
        }

        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;

        private void TransferData()
        {
        }

        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType       iRet = TdrError.ErrorType.TDR_NO_ERROR;

            return iRet;
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
	    {
		    TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		    if (0 == cutVer || CURRVERSION < cutVer)
			    cutVer = CURRVERSION;
		    if (BASEVERSION > cutVer)
			    return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

		/*unpack member miniGameIdentifyHeroConf.dwID*/
		    iRet = srcBuf.readUInt32(ref dwID);
		    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    {return iRet;}

		/*unpack member miniGameIdentifyHeroConf.Selections*/
		    for (int i = 0; i < (int)3; ++i)
		    {
			    // Each value is written straight into its array slot. If a read fails partway,
			    // earlier slots already hold new values while later ones keep their old contents.
			    iRet = srcBuf.readUInt32(ref Selections[i]);
			    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
				    {return iRet;}
		    }
		    TransferData();
		    return iRet;
	    }
    }

    /// <summary>
    /// Two unsigned values, read in the order dwType then dwCountDown.
    /// </summary>
    public class ResMiniGameBaseConf
    {
        public uint dwType;
        public uint dwCountDown;
        public ResMiniGameBaseConf()
        {
        }

        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;

        private void TransferData()
        {
        }

        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType       iRet = TdrError.ErrorType.TDR_NO_ERROR;

            return iRet;
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
	    {
		    TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		    if (0 == cutVer || CURRVERSION < cutVer)
			    cutVer = CURRVERSION;
		    if (BASEVERSION > cutVer)
			    return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

		/*unpack member miniGameBaseConf.dwType*/
		    iRet = srcBuf.readUInt32(ref dwType);
		    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    {return iRet;}

		/*unpack member miniGameBaseConf.dwCountDown*/
		    iRet = srcBuf.readUInt32(ref dwCountDown);
		    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    {return iRet;}
		    TransferData();
		    return iRet;
	    }
    }

    /// <summary>
    /// An ID and value pair, both read as signed 32-bit integers, unlike the unsigned fields of the
    /// neighbouring records.
    /// </summary>
    public class ResMiniGameConstValueConf
    {
        public int iID;
        public int iValue;
        public ResMiniGameConstValueConf()
        {
        }

        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;

        private void TransferData()
        {
        }

        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType       iRet = TdrError.ErrorType.TDR_NO_ERROR;

            return iRet;
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
	    {
		    TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		    if (0 == cutVer || CURRVERSION < cutVer)
			    cutVer = CURRVERSION;
		    if (BASEVERSION > cutVer)
			    return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

		/*unpack member miniGameConstValueConf.iID*/
		    iRet = srcBuf.readInt32(ref iID);
		    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    {return iRet;}

		/*unpack member miniGameConstValueConf.iValue*/
		    iRet = srcBuf.readInt32(ref iValue);
		    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    {return iRet;}
		    TransferData();
		    return iRet;
	    }
    }

    /// <summary>
    /// A rank type, two rank range bounds and a title string of up to 128 bytes, read in that
    /// order.
    /// </summary>
    public class ResRankListTitleDataConf
    {
        public uint dwRankType;
        public uint dwRankRange1;
        public uint dwRankRange2;
        private byte[] szRankTitle_ByteArray;
        public string szRankTitle;
        public ResRankListTitleDataConf()
        {
            szRankTitle_ByteArray = new byte[1];

            szRankTitle = string.Empty;
        }

        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;

        /// <summary>
        /// Counts the terminating zero, so a title can hold at most 127 content bytes. A prefix of
        /// 129 returns TDR_ERR_STR_LEN_TOO_BIG.
        /// </summary>
        public static readonly uint LENGTH_szRankTitle = 128;

        private void TransferData()
        {
            szRankTitle = Assets.Plugins.Common.StringOperator.ToUtf8String(szRankTitle_ByteArray); szRankTitle_ByteArray = null;
        }

        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType       iRet = TdrError.ErrorType.TDR_NO_ERROR;

            return iRet;
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
	    {
		    TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		    if (0 == cutVer || CURRVERSION < cutVer)
			    cutVer = CURRVERSION;
		    if (BASEVERSION > cutVer)
			    return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

		/*unpack member dstInfo.dwRankType*/
		    iRet = srcBuf.readUInt32(ref dwRankType);
		    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    {return iRet;}

		/*unpack member dstInfo.dwRankRange1*/
		    iRet = srcBuf.readUInt32(ref dwRankRange1);
		    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    {return iRet;}

		/*unpack member dstInfo.dwRankRange2*/
		    iRet = srcBuf.readUInt32(ref dwRankRange2);
		    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    {return iRet;}

		/*unpack member dstInfo.szRankTitle*/
		    {
			    uint iCount = 0;
			    iRet = srcBuf.readUInt32(ref iCount);
			    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
				    {return iRet;}
			    if ((int)iCount > srcBuf.getLeftSize())
				    {return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;}

			    // The same count, size, terminator and embedded-zero checks as the other string
			    // fields apply, bounded by LENGTH_szRankTitle.
			    if ((int)iCount > (int)szRankTitle_ByteArray.GetLength(0))
			    {
				    if (iCount <= LENGTH_szRankTitle)
					    szRankTitle_ByteArray = new byte[iCount];
				    else
					    {return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;}
			    }
			    if(1> iCount)
			    {return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;}

			    iRet = srcBuf.readCString(ref szRankTitle_ByteArray, (int)iCount);
			    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
				    {return iRet;}
			    if (0 != szRankTitle_ByteArray[iCount - 1])
			    {return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;}

			    int iLen = TdrTypeUtil.cstrlen(szRankTitle_ByteArray) + 1;
			    if (iCount != (uint)iLen)
			    {return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;}

		    }

		    TransferData();
		    return iRet;
	    }
    }

    /// <summary>
    /// A signed weight followed by exactly three FightItem entries, read in that order.
    /// </summary>
    public class RandomBattleGroup
    {
        public int iWeight;
        public FightItem[] astFightItem;
        public RandomBattleGroup()
        {
            // Three items are created up front, because unpack fills exactly three in place and
            // never resizes.
            astFightItem = new FightItem[3];
            for (int i = 0; i < 3; ++i)
                astFightItem[i] = new FightItem();
        }

        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;

        private void TransferData()
        {
        }

        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType       iRet = TdrError.ErrorType.TDR_NO_ERROR;

            return iRet;
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
	    {
		    TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		    if (0 == cutVer || CURRVERSION < cutVer)
			    cutVer = CURRVERSION;
		    if (BASEVERSION > cutVer)
			    return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

		/*unpack member stBattleGroup.iWeight*/
		    iRet = srcBuf.readInt32(ref iWeight);
		    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    {return iRet;}

		/*unpack member stBattleGroup.astFightItem*/
		    for (int i = 0; i < (int)3; ++i)
		    {
			    // Each item reads from the shared buffer with the same cutVer. The first failure
			    // stops the loop and skips TransferData.
			    iRet = astFightItem[i].unpack(ref srcBuf, cutVer);
			    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
				    {return iRet;}
		    }
		    TransferData();
		    return iRet;
	    }
    }

    /// <summary>
    /// An ID followed by exactly two RandomBattleGroup entries, so one record reads the ID and
    /// then, twice, a weight and three FightItem entries.
    /// </summary>
    public class RandomBattleGroupConf
    {
        public int iID;
        public RandomBattleGroup[] astBattleGroup;
        public RandomBattleGroupConf()
        {
            // Two groups are preallocated to match the fixed two reads in unpack.
            astBattleGroup = new RandomBattleGroup[2];
            for (int i = 0; i < 2; ++i)
                astBattleGroup[i] = new RandomBattleGroup();
        }

        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;

        private void TransferData()
        {
        }

        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType       iRet = TdrError.ErrorType.TDR_NO_ERROR;

            return iRet;
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
	    {
		    TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		    if (0 == cutVer || CURRVERSION < cutVer)
			    cutVer = CURRVERSION;
		    if (BASEVERSION > cutVer)
			    return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

		/*unpack member stMiniGameRandomBattleGroupConf.iID*/
		    iRet = srcBuf.readInt32(ref iID);
		    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    {return iRet;}

		/*unpack member stMiniGameRandomBattleGroupConf.astBattleGroup*/
		    for (int i = 0; i < (int)2; ++i)
		    {
			    // Each group fully reads its weight and three items before the next group starts,
			    // so a failure in the first group leaves the second untouched.
			    iRet = astBattleGroup[i].unpack(ref srcBuf, cutVer);
			    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
				    {return iRet;}
		    }
		    TransferData();
		    return iRet;
	    }
    }
}
