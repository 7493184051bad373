/*
 * Holds one battle music configuration record and rebuilds it from a binary TDR read buffer.
 * unpack reads a 16-bit ID and then sixteen length-prefixed, zero-terminated byte strings in a
 * fixed order. Each string is checked against the bytes left in the buffer, its own length cap and
 * its terminator, and unpack returns the first error it meets. Each string lands first in a
 * private byte array; only when all sixteen pass does TransferData decode those arrays as UTF-8
 * into the public string fields and drop the arrays. The constructor's one-byte arrays and empty
 * strings give unpack a starting buffer per field and leave empty, non-null strings if unpacking
 * fails.
 */
using Assets.Scripts.Common;
using UnityEngine;
using Assets.Plugins.Common;

namespace ResData
{
    /// <summary>
    /// One record of the battle music table: a 16-bit ID plus sixteen text fields, each kept twice,
    /// once as raw bytes during unpack and once as a decoded string afterwards.
    /// </summary>
    public class ResBattleMusicConf
    {
        /// <summary>
        /// Version bounds used only by unpack to clamp and check the caller's cutVer; with both at
        /// 1, every accepted cutVer ends up as 1.
        /// </summary>
        public static readonly uint BASEVERSION = 1; 
        public static readonly uint CURRVERSION = 1; 
        /// <summary>
        /// Read first by unpack, as an unsigned 16-bit value, before any string; a read failure
        /// here returns before any string field is touched.
        /// </summary>
        public ushort wID;
        /// <summary>
        /// Raw byte buffers, one per string field, filled by unpack and consumed by TransferData;
        /// the attribute keeps them out of XML serialization, so XML sees only wID and the public
        /// strings.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute]
        byte[]  szStartEventMusic_ByteArray;
        [System.Xml.Serialization.XmlIgnoreAttribute]
        byte[]  szEndEventMusic_ByteArray;
        [System.Xml.Serialization.XmlIgnoreAttribute]
        byte[]  szStartEnvEventMusic_ByteArray;
        [System.Xml.Serialization.XmlIgnoreAttribute]
        byte[]  szEndEnvEventMusic_ByteArray;
        [System.Xml.Serialization.XmlIgnoreAttribute]
        byte[]  szPrepareStartEventMusic_ByteArray;
        [System.Xml.Serialization.XmlIgnoreAttribute]
        byte[]  szPrepareEndEventMusic_ByteArray;
        [System.Xml.Serialization.XmlIgnoreAttribute]
        byte[]  szWinStartEventMusic_ByteArray;
        [System.Xml.Serialization.XmlIgnoreAttribute]
        byte[]  szWinEndEventMusic_ByteArray;
        [System.Xml.Serialization.XmlIgnoreAttribute]
        byte[]  szLoseStartEventMusic_ByteArray;
        [System.Xml.Serialization.XmlIgnoreAttribute]
        byte[]  szLoseEndEventMusic_ByteArray;
        [System.Xml.Serialization.XmlIgnoreAttribute]
        byte[]  szSceneSoundBank_ByteArray;
        [System.Xml.Serialization.XmlIgnoreAttribute]
        byte[]  szBattleAdvantageMusic_ByteArray;
        [System.Xml.Serialization.XmlIgnoreAttribute]
        byte[]  szBattleDisadvantageMusic_ByteArray;
        [System.Xml.Serialization.XmlIgnoreAttribute]
        byte[]  szFinalRoundMusic_ByteArray;
        [System.Xml.Serialization.XmlIgnoreAttribute]
        byte[]  szKillMusicPrefix_ByteArray;
        [System.Xml.Serialization.XmlIgnoreAttribute]
        byte[]  szKilledMusicPrefix_ByteArray;
        /// <summary>
        /// Upper bounds on the declared byte count of each string, terminator included, so a field
        /// capped at 128 can hold at most 127 bytes before its closing zero; unpack returns
        /// TDR_ERR_STR_LEN_TOO_BIG for a larger count that would need a bigger buffer.
        /// </summary>
        public static readonly uint LENGTH_szStartEventMusic = 128;
        public static readonly uint LENGTH_szEndEventMusic = 128;
        /// <summary>
        /// Most fields share the 64-byte cap, leaving room for 63 text bytes plus the zero.
        /// </summary>
        public static readonly uint LENGTH_szStartEnvEventMusic = 64;
        public static readonly uint LENGTH_szEndEnvEventMusic = 64;
        public static readonly uint LENGTH_szPrepareStartEventMusic = 64;
        public static readonly uint LENGTH_szPrepareEndEventMusic = 64;
        public static readonly uint LENGTH_szWinStartEventMusic = 64;
        public static readonly uint LENGTH_szWinEndEventMusic = 64;
        public static readonly uint LENGTH_szLoseStartEventMusic = 64;
        public static readonly uint LENGTH_szLoseEndEventMusic = 64;
        /// <summary>
        /// The sound bank field has the largest cap, 256 bytes including the terminator.
        /// </summary>
        public static readonly uint LENGTH_szSceneSoundBank = 256;
        public static readonly uint LENGTH_szBattleAdvantageMusic = 64;
        public static readonly uint LENGTH_szBattleDisadvantageMusic = 64;
        public static readonly uint LENGTH_szFinalRoundMusic = 64;
        public static readonly uint LENGTH_szKillMusicPrefix = 64;
        public static readonly uint LENGTH_szKilledMusicPrefix = 64;
        /// <summary>
        /// Decoded text filled only by TransferData after a fully successful unpack; until then
        /// they keep the constructor's empty strings or whatever a previous successful unpack left.
        /// </summary>
        public string szStartEventMusic;
        public string szEndEventMusic;
        public string szStartEnvEventMusic;
        public string szEndEnvEventMusic;
        public string szPrepareStartEventMusic;
        public string szPrepareEndEventMusic;
        public string szWinStartEventMusic;
        public string szWinEndEventMusic;
        public string szLoseStartEventMusic;
        public string szLoseEndEventMusic;
        public string szSceneSoundBank;
        public string szBattleAdvantageMusic;
        public string szBattleDisadvantageMusic;
        public string szFinalRoundMusic;
        public string szKillMusicPrefix;
        public string szKilledMusicPrefix;
        /// <summary>
        /// Sets every byte buffer to one byte and every string to empty, so unpack has an array
        /// whose length it can compare against on its first call and readers never see a null
        /// string before unpacking.
        /// </summary>
        public ResBattleMusicConf()
        {
            // A one-byte starting buffer is reused as is when the declared count is 1, the case of
            // an empty string that is just its terminator; any longer count makes unpack allocate
            // an array of exactly that size.
            szStartEventMusic_ByteArray = new byte[1];
            szEndEventMusic_ByteArray = new byte[1];
            szStartEnvEventMusic_ByteArray = new byte[1];
            szEndEnvEventMusic_ByteArray = new byte[1];
            szPrepareStartEventMusic_ByteArray = new byte[1];
            szPrepareEndEventMusic_ByteArray = new byte[1];
            szWinStartEventMusic_ByteArray = new byte[1];
            szWinEndEventMusic_ByteArray = new byte[1];
            szLoseStartEventMusic_ByteArray = new byte[1];
            szLoseEndEventMusic_ByteArray = new byte[1];
            szSceneSoundBank_ByteArray = new byte[1];
            szBattleAdvantageMusic_ByteArray = new byte[1];
            szBattleDisadvantageMusic_ByteArray = new byte[1];
            szFinalRoundMusic_ByteArray = new byte[1];
            szKillMusicPrefix_ByteArray = new byte[1];
            szKilledMusicPrefix_ByteArray = new byte[1];
            // Empty strings, not null, are what a reader sees if unpack fails before TransferData
            // runs.
            szStartEventMusic = string.Empty;
            szEndEventMusic = string.Empty;
            szStartEnvEventMusic = string.Empty;
            szEndEnvEventMusic = string.Empty;
            szPrepareStartEventMusic = string.Empty;
            szPrepareEndEventMusic = string.Empty;
            szWinStartEventMusic = string.Empty;
            szWinEndEventMusic = string.Empty;
            szLoseStartEventMusic = string.Empty;
            szLoseEndEventMusic = string.Empty;
            szSceneSoundBank = string.Empty;
            szBattleAdvantageMusic = string.Empty;
            szBattleDisadvantageMusic = string.Empty;
            szFinalRoundMusic = string.Empty;
            szKillMusicPrefix = string.Empty;
            szKilledMusicPrefix = string.Empty;
        }
        /// <summary>
        /// Runs once, at the end of a successful unpack: for each of the sixteen fields it decodes
        /// the byte buffer as UTF-8 into the matching string and then nulls the buffer, so the raw
        /// bytes are released once the string exists.
        /// </summary>
        private void TransferData()
        {
            szStartEventMusic = Assets.Plugins.Common.StringOperator.ToUtf8String(szStartEventMusic_ByteArray);
            // Nulling the buffer right after decoding it means the byte arrays hold data only
            // between reading and this conversion; the strings become the sole copy of the text.
            szStartEventMusic_ByteArray = null;
            szEndEventMusic = Assets.Plugins.Common.StringOperator.ToUtf8String(szEndEventMusic_ByteArray);
            szEndEventMusic_ByteArray = null;
            szStartEnvEventMusic = Assets.Plugins.Common.StringOperator.ToUtf8String(szStartEnvEventMusic_ByteArray);
            szStartEnvEventMusic_ByteArray = null;
            szEndEnvEventMusic = Assets.Plugins.Common.StringOperator.ToUtf8String(szEndEnvEventMusic_ByteArray);
            szEndEnvEventMusic_ByteArray = null;
            szPrepareStartEventMusic = Assets.Plugins.Common.StringOperator.ToUtf8String(szPrepareStartEventMusic_ByteArray);
            szPrepareStartEventMusic_ByteArray = null;
            szPrepareEndEventMusic = Assets.Plugins.Common.StringOperator.ToUtf8String(szPrepareEndEventMusic_ByteArray);
            szPrepareEndEventMusic_ByteArray = null;
            szWinStartEventMusic = Assets.Plugins.Common.StringOperator.ToUtf8String(szWinStartEventMusic_ByteArray);
            szWinStartEventMusic_ByteArray = null;
            szWinEndEventMusic = Assets.Plugins.Common.StringOperator.ToUtf8String(szWinEndEventMusic_ByteArray);
            szWinEndEventMusic_ByteArray = null;
            szLoseStartEventMusic = Assets.Plugins.Common.StringOperator.ToUtf8String(szLoseStartEventMusic_ByteArray);
            szLoseStartEventMusic_ByteArray = null;
            szLoseEndEventMusic = Assets.Plugins.Common.StringOperator.ToUtf8String(szLoseEndEventMusic_ByteArray);
            szLoseEndEventMusic_ByteArray = null;
            // The sound bank buffer, up to 256 bytes, is converted in the same way as the smaller
            // fields; the field order here does not affect the result because each pair touches
            // only its own buffer and string.
            szSceneSoundBank = Assets.Plugins.Common.StringOperator.ToUtf8String(szSceneSoundBank_ByteArray);
            szSceneSoundBank_ByteArray = null;
            szBattleAdvantageMusic = Assets.Plugins.Common.StringOperator.ToUtf8String(szBattleAdvantageMusic_ByteArray);
            szBattleAdvantageMusic_ByteArray = null;
            szBattleDisadvantageMusic = Assets.Plugins.Common.StringOperator.ToUtf8String(szBattleDisadvantageMusic_ByteArray);
            szBattleDisadvantageMusic_ByteArray = null;
            szFinalRoundMusic = Assets.Plugins.Common.StringOperator.ToUtf8String(szFinalRoundMusic_ByteArray);
            szFinalRoundMusic_ByteArray = null;
            szKillMusicPrefix = Assets.Plugins.Common.StringOperator.ToUtf8String(szKillMusicPrefix_ByteArray);
            szKillMusicPrefix_ByteArray = null;
            szKilledMusicPrefix = Assets.Plugins.Common.StringOperator.ToUtf8String(szKilledMusicPrefix_ByteArray);
            szKilledMusicPrefix_ByteArray = null;
        }
    /// <summary>
    /// Returns TDR_NO_ERROR and changes no field; the defaults come from the constructor, not from
    /// this method.
    /// </summary>
    public tsf4g_tdr_csharp.TdrError.ErrorType construct()
    {
        tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        return ret;
    }
        /// <summary>
        /// Reads one record from srcBuf in a fixed order: wID, then the sixteen strings in
        /// declaration order, each as a 32-bit length followed by that many bytes. Any failed read
        /// or check returns its error code at once, leaving the buffer part-consumed and the string
        /// fields unchanged; only full success reaches TransferData and returns TDR_NO_ERROR.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
                tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
                // A cutVer of 0, or one newer than CURRVERSION, is treated as the current version;
                // for example a caller passing 0 or 5 continues with cutVer 1.
                if (0 == cutVer || ResBattleMusicConf.CURRVERSION < cutVer) 
                {
                    cutVer = ResBattleMusicConf.CURRVERSION;
                }
                // Rejects a version older than BASEVERSION; with both constants at 1, cutVer is
                // always 1 after the clamp above, so this return is reached only if BASEVERSION is
                // raised above the clamped value.
                if (ResBattleMusicConf.BASEVERSION > cutVer)
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
                }
                // wID is the first item in the byte stream, so it must be read before any of the
                // length-prefixed strings.
                ret = srcBuf.readUInt16(ref wID);
                if ((int)ret != 0)
                {
                    return ret;
                }
                {
                    // Each string block follows the same order of checks: read the length, compare
                    // it with the bytes left, size the buffer against the cap, reject zero, read
                    // the bytes, then require the count to end exactly at the first zero byte.
                    uint nstrLen;
                    int strLen;
                    nstrLen = 0;
                    // The declared byte count for this string, terminator included; for "abc" the
                    // stream carries 4 followed by the bytes a, b, c and 0.
                    ret = srcBuf.readUInt32(ref nstrLen);
                    if ((int)ret != 0)
                    {
                        return ret;
                    }
                    // Refuses a count larger than what remains unread in the buffer, before any
                    // allocation happens; for example a declared 100 with 40 bytes left returns
                    // TDR_ERR_SHORT_BUF_FOR_READ.
                    if (nstrLen > srcBuf.getLeftSize())
                    {
                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
                    }
                    // A new array is made only when the current one is too short, and then at
                    // exactly the declared size; a count that fits the existing array reuses it,
                    // so the array can be longer than the string it now holds.
                    if (nstrLen > szStartEventMusic_ByteArray.GetLength(0))
                    {
                        // The cap is checked only on the growth path: with the 128-byte cap a
                        // declared 129 fails here with TDR_ERR_STR_LEN_TOO_BIG, while 128
                        // allocates a 128-byte array.
                        if (nstrLen <= ResBattleMusicConf.LENGTH_szStartEventMusic)
                        {
                            szStartEventMusic_ByteArray = new byte[nstrLen];
                        }
                        else
                        {
                            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                        }
                    }
                    // A count of 0 passes the size step above, since it never exceeds the array
                    // length, and is rejected here, because even an empty string needs its one
                    // terminator byte.
                    if (1 > nstrLen)
                    {
                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
                    }
                    // Reads the declared number of bytes into the field's buffer; the checks above
                    // have already ensured the count is at least 1, within the cap and within the
                    // bytes left.
                    ret = srcBuf.readCString(ref szStartEventMusic_ByteArray, (int)nstrLen);
                    if((int)ret != 0)
                    {
                        return ret;
                    }
                    // The last byte of the declared range must be zero; this also makes the
                    // indexing safe, since the count is at least 1 and at most the array length
                    // here.
                    if (0 != szStartEventMusic_ByteArray[nstrLen-1])
                    {
                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                    }
                    // The declared count must equal cstrlen of the buffer plus one for the
                    // terminator; for a declared 5 with bytes a, b, c, d, 0 the check passes only
                    // if cstrlen reports 4, so a zero earlier in the range makes the counts differ
                    // and returns TDR_ERR_STR_LEN_CONFLICT.
                    strLen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szStartEventMusic_ByteArray) + 1; 
                    // Both this test and the last-byte test return the same conflict code, so a
                    // caller cannot tell from the code which of the two checks failed.
                    if (nstrLen != strLen)
                    {
                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                    }
                }
                {
                    // Second string block, using the 128-byte cap; it starts at the read position
                    // right after the first string, so the fields must stay in this order to match
                    // the byte stream.
                    uint nstrLen;
                    int strLen;
                    nstrLen = 0;
                    ret = srcBuf.readUInt32(ref nstrLen);
                    if ((int)ret != 0)
                    {
                        return ret;
                    }
                    if (nstrLen > srcBuf.getLeftSize())
                    {
                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
                    }
                    // As in the first block, a buffer left from the constructor is one byte long,
                    // so any declared count above 1 allocates here, subject to the 128-byte cap.
                    if (nstrLen > szEndEventMusic_ByteArray.GetLength(0))
                    {
                        if (nstrLen <= ResBattleMusicConf.LENGTH_szEndEventMusic)
                        {
                            szEndEventMusic_ByteArray = new byte[nstrLen];
                        }
                        else
                        {
                            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                        }
                    }
                    if (1 > nstrLen)
                    {
                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
                    }
                    ret = srcBuf.readCString(ref szEndEventMusic_ByteArray, (int)nstrLen);
                    if((int)ret != 0)
                    {
                        return ret;
                    }
                    if (0 != szEndEventMusic_ByteArray[nstrLen-1])
                    {
                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                    }
                    strLen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szEndEventMusic_ByteArray) + 1; 
                    if (nstrLen != strLen)
                    {
                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                    }
                }
                {
                    // Third string block, capped at 64 bytes including the terminator, so a
                    // declared count of 65 or more that needs a new array returns
                    // TDR_ERR_STR_LEN_TOO_BIG.
                    uint nstrLen;
                    int strLen;
                    nstrLen = 0;
                    ret = srcBuf.readUInt32(ref nstrLen);
                    if ((int)ret != 0)
                    {
                        return ret;
                    }
                    // Every block repeats the remaining-size check because each earlier string has
                    // consumed bytes; a record truncated in the middle fails at the first block
                    // whose declared count runs past the end.
                    if (nstrLen > srcBuf.getLeftSize())
                    {
                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
                    }
                    if (nstrLen > szStartEnvEventMusic_ByteArray.GetLength(0))
                    {
                        if (nstrLen <= ResBattleMusicConf.LENGTH_szStartEnvEventMusic)
                        {
                            szStartEnvEventMusic_ByteArray = new byte[nstrLen];
                        }
                        else
                        {
                            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                        }
                    }
                    if (1 > nstrLen)
                    {
                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
                    }
                    ret = srcBuf.readCString(ref szStartEnvEventMusic_ByteArray, (int)nstrLen);
                    if((int)ret != 0)
                    {
                        return ret;
                    }
                    if (0 != szStartEnvEventMusic_ByteArray[nstrLen-1])
                    {
                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                    }
                    strLen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szStartEnvEventMusic_ByteArray) + 1; 
                    if (nstrLen != strLen)
                    {
                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                    }
                }
                {
                    // Fourth string block, 64-byte cap, same sequence of checks; failure here
                    // leaves the first three buffers filled but still undecoded.
                    uint nstrLen;
                    int strLen;
                    nstrLen = 0;
                    ret = srcBuf.readUInt32(ref nstrLen);
                    if ((int)ret != 0)
                    {
                        return ret;
                    }
                    if (nstrLen > srcBuf.getLeftSize())
                    {
                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
                    }
                    if (nstrLen > szEndEnvEventMusic_ByteArray.GetLength(0))
                    {
                        if (nstrLen <= ResBattleMusicConf.LENGTH_szEndEnvEventMusic)
                        {
                            szEndEnvEventMusic_ByteArray = new byte[nstrLen];
                        }
                        else
                        {
                            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                        }
                    }
                    if (1 > nstrLen)
                    {
                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
                    }
                    ret = srcBuf.readCString(ref szEndEnvEventMusic_ByteArray, (int)nstrLen);
                    if((int)ret != 0)
                    {
                        return ret;
                    }
                    if (0 != szEndEnvEventMusic_ByteArray[nstrLen-1])
                    {
                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                    }
                    strLen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szEndEnvEventMusic_ByteArray) + 1; 
                    if (nstrLen != strLen)
                    {
                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                    }
                }
                {
                    // Fifth string block, 64-byte cap; its length prefix is read only after the
                    // fourth string has fully validated.
                    uint nstrLen;
                    int strLen;
                    nstrLen = 0;
                    ret = srcBuf.readUInt32(ref nstrLen);
                    if ((int)ret != 0)
                    {
                        return ret;
                    }
                    if (nstrLen > srcBuf.getLeftSize())
                    {
                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
                    }
                    if (nstrLen > szPrepareStartEventMusic_ByteArray.GetLength(0))
                    {
                        if (nstrLen <= ResBattleMusicConf.LENGTH_szPrepareStartEventMusic)
                        {
                            szPrepareStartEventMusic_ByteArray = new byte[nstrLen];
                        }
                        else
                        {
                            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                        }
                    }
                    // Rejecting a zero count comes after the buffer step, so a zero-length prefix
                    // never allocates and always returns TDR_ERR_STR_LEN_TOO_SMALL.
                    if (1 > nstrLen)
                    {
                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
                    }
                    ret = srcBuf.readCString(ref szPrepareStartEventMusic_ByteArray, (int)nstrLen);
                    if((int)ret != 0)
                    {
                        return ret;
                    }
                    if (0 != szPrepareStartEventMusic_ByteArray[nstrLen-1])
                    {
                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                    }
                    strLen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szPrepareStartEventMusic_ByteArray) + 1; 
                    if (nstrLen != strLen)
                    {
                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                    }
                }
                {
                    // Sixth string block, 64-byte cap, following the same read, size and
                    // terminator checks as the first block.
                    uint nstrLen;
                    int strLen;
                    nstrLen = 0;
                    ret = srcBuf.readUInt32(ref nstrLen);
                    if ((int)ret != 0)
                    {
                        return ret;
                    }
                    if (nstrLen > srcBuf.getLeftSize())
                    {
                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
                    }
                    if (nstrLen > szPrepareEndEventMusic_ByteArray.GetLength(0))
                    {
                        if (nstrLen <= ResBattleMusicConf.LENGTH_szPrepareEndEventMusic)
                        {
                            szPrepareEndEventMusic_ByteArray = new byte[nstrLen];
                        }
                        else
                        {
                            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                        }
                    }
                    if (1 > nstrLen)
                    {
                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
                    }
                    ret = srcBuf.readCString(ref szPrepareEndEventMusic_ByteArray, (int)nstrLen);
                    if((int)ret != 0)
                    {
                        return ret;
                    }
                    if (0 != szPrepareEndEventMusic_ByteArray[nstrLen-1])
                    {
                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                    }
                    strLen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szPrepareEndEventMusic_ByteArray) + 1; 
                    if (nstrLen != strLen)
                    {
                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                    }
                }
                {
                    // Seventh string block, 64-byte cap; a declared count of 1 with a single zero
                    // byte yields an empty string for this field after TransferData.
                    uint nstrLen;
                    int strLen;
                    nstrLen = 0;
                    ret = srcBuf.readUInt32(ref nstrLen);
                    if ((int)ret != 0)
                    {
                        return ret;
                    }
                    if (nstrLen > srcBuf.getLeftSize())
                    {
                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
                    }
                    if (nstrLen > szWinStartEventMusic_ByteArray.GetLength(0))
                    {
                        if (nstrLen <= ResBattleMusicConf.LENGTH_szWinStartEventMusic)
                        {
                            szWinStartEventMusic_ByteArray = new byte[nstrLen];
                        }
                        else
                        {
                            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                        }
                    }
                    if (1 > nstrLen)
                    {
                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
                    }
                    ret = srcBuf.readCString(ref szWinStartEventMusic_ByteArray, (int)nstrLen);
                    if((int)ret != 0)
                    {
                        return ret;
                    }
                    if (0 != szWinStartEventMusic_ByteArray[nstrLen-1])
                    {
                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                    }
                    strLen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szWinStartEventMusic_ByteArray) + 1; 
                    if (nstrLen != strLen)
                    {
                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                    }
                }
                {
                    // Eighth string block, 64-byte cap, read straight after the seventh string's
                    // bytes.
                    uint nstrLen;
                    int strLen;
                    nstrLen = 0;
                    ret = srcBuf.readUInt32(ref nstrLen);
                    if ((int)ret != 0)
                    {
                        return ret;
                    }
                    if (nstrLen > srcBuf.getLeftSize())
                    {
                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
                    }
                    if (nstrLen > szWinEndEventMusic_ByteArray.GetLength(0))
                    {
                        if (nstrLen <= ResBattleMusicConf.LENGTH_szWinEndEventMusic)
                        {
                            szWinEndEventMusic_ByteArray = new byte[nstrLen];
                        }
                        else
                        {
                            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                        }
                    }
                    if (1 > nstrLen)
                    {
                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
                    }
                    ret = srcBuf.readCString(ref szWinEndEventMusic_ByteArray, (int)nstrLen);
                    if((int)ret != 0)
                    {
                        return ret;
                    }
                    if (0 != szWinEndEventMusic_ByteArray[nstrLen-1])
                    {
                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                    }
                    strLen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szWinEndEventMusic_ByteArray) + 1; 
                    if (nstrLen != strLen)
                    {
                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                    }
                }
                {
                    // Ninth string block, 64-byte cap; any error returned here, as in every block,
                    // stops unpack before the remaining fields are read.
                    uint nstrLen;
                    int strLen;
                    nstrLen = 0;
                    ret = srcBuf.readUInt32(ref nstrLen);
                    if ((int)ret != 0)
                    {
                        return ret;
                    }
                    if (nstrLen > srcBuf.getLeftSize())
                    {
                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
                    }
                    if (nstrLen > szLoseStartEventMusic_ByteArray.GetLength(0))
                    {
                        if (nstrLen <= ResBattleMusicConf.LENGTH_szLoseStartEventMusic)
                        {
                            szLoseStartEventMusic_ByteArray = new byte[nstrLen];
                        }
                        else
                        {
                            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                        }
                    }
                    if (1 > nstrLen)
                    {
                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
                    }
                    ret = srcBuf.readCString(ref szLoseStartEventMusic_ByteArray, (int)nstrLen);
                    if((int)ret != 0)
                    {
                        return ret;
                    }
                    if (0 != szLoseStartEventMusic_ByteArray[nstrLen-1])
                    {
                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                    }
                    strLen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szLoseStartEventMusic_ByteArray) + 1; 
                    if (nstrLen != strLen)
                    {
                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                    }
                }
                {
                    // Tenth string block, 64-byte cap, the last of the 64-byte fields before the
                    // larger sound bank field.
                    uint nstrLen;
                    int strLen;
                    nstrLen = 0;
                    ret = srcBuf.readUInt32(ref nstrLen);
                    if ((int)ret != 0)
                    {
                        return ret;
                    }
                    if (nstrLen > srcBuf.getLeftSize())
                    {
                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
                    }
                    if (nstrLen > szLoseEndEventMusic_ByteArray.GetLength(0))
                    {
                        if (nstrLen <= ResBattleMusicConf.LENGTH_szLoseEndEventMusic)
                        {
                            szLoseEndEventMusic_ByteArray = new byte[nstrLen];
                        }
                        else
                        {
                            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                        }
                    }
                    if (1 > nstrLen)
                    {
                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
                    }
                    ret = srcBuf.readCString(ref szLoseEndEventMusic_ByteArray, (int)nstrLen);
                    if((int)ret != 0)
                    {
                        return ret;
                    }
                    if (0 != szLoseEndEventMusic_ByteArray[nstrLen-1])
                    {
                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                    }
                    strLen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szLoseEndEventMusic_ByteArray) + 1; 
                    if (nstrLen != strLen)
                    {
                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                    }
                }
                {
                    // Eleventh string block, the only one with the 256-byte cap; a declared 200
                    // that passes the remaining-size check allocates a 200-byte array here, where
                    // the 64-byte fields would reject it.
                    uint nstrLen;
                    int strLen;
                    nstrLen = 0;
                    ret = srcBuf.readUInt32(ref nstrLen);
                    if ((int)ret != 0)
                    {
                        return ret;
                    }
                    if (nstrLen > srcBuf.getLeftSize())
                    {
                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
                    }
                    // Same growth rule as the other fields: the array grows only when the declared
                    // count exceeds its current length, and never beyond 256 bytes.
                    if (nstrLen > szSceneSoundBank_ByteArray.GetLength(0))
                    {
                        if (nstrLen <= ResBattleMusicConf.LENGTH_szSceneSoundBank)
                        {
                            szSceneSoundBank_ByteArray = new byte[nstrLen];
                        }
                        else
                        {
                            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                        }
                    }
                    if (1 > nstrLen)
                    {
                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
                    }
                    ret = srcBuf.readCString(ref szSceneSoundBank_ByteArray, (int)nstrLen);
                    if((int)ret != 0)
                    {
                        return ret;
                    }
                    if (0 != szSceneSoundBank_ByteArray[nstrLen-1])
                    {
                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                    }
                    strLen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szSceneSoundBank_ByteArray) + 1; 
                    if (nstrLen != strLen)
                    {
                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                    }
                }
                {
                    // Twelfth string block, back to the 64-byte cap.
                    uint nstrLen;
                    int strLen;
                    nstrLen = 0;
                    ret = srcBuf.readUInt32(ref nstrLen);
                    if ((int)ret != 0)
                    {
                        return ret;
                    }
                    if (nstrLen > srcBuf.getLeftSize())
                    {
                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
                    }
                    if (nstrLen > szBattleAdvantageMusic_ByteArray.GetLength(0))
                    {
                        if (nstrLen <= ResBattleMusicConf.LENGTH_szBattleAdvantageMusic)
                        {
                            szBattleAdvantageMusic_ByteArray = new byte[nstrLen];
                        }
                        else
                        {
                            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                        }
                    }
                    if (1 > nstrLen)
                    {
                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
                    }
                    ret = srcBuf.readCString(ref szBattleAdvantageMusic_ByteArray, (int)nstrLen);
                    if((int)ret != 0)
                    {
                        return ret;
                    }
                    if (0 != szBattleAdvantageMusic_ByteArray[nstrLen-1])
                    {
                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                    }
                    strLen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szBattleAdvantageMusic_ByteArray) + 1; 
                    if (nstrLen != strLen)
                    {
                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                    }
                }
                {
                    // Thirteenth string block, 64-byte cap, same checks.
                    uint nstrLen;
                    int strLen;
                    nstrLen = 0;
                    ret = srcBuf.readUInt32(ref nstrLen);
                    if ((int)ret != 0)
                    {
                        return ret;
                    }
                    if (nstrLen > srcBuf.getLeftSize())
                    {
                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
                    }
                    if (nstrLen > szBattleDisadvantageMusic_ByteArray.GetLength(0))
                    {
                        if (nstrLen <= ResBattleMusicConf.LENGTH_szBattleDisadvantageMusic)
                        {
                            szBattleDisadvantageMusic_ByteArray = new byte[nstrLen];
                        }
                        else
                        {
                            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                        }
                    }
                    if (1 > nstrLen)
                    {
                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
                    }
                    ret = srcBuf.readCString(ref szBattleDisadvantageMusic_ByteArray, (int)nstrLen);
                    if((int)ret != 0)
                    {
                        return ret;
                    }
                    if (0 != szBattleDisadvantageMusic_ByteArray[nstrLen-1])
                    {
                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                    }
                    strLen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szBattleDisadvantageMusic_ByteArray) + 1; 
                    if (nstrLen != strLen)
                    {
                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                    }
                }
                {
                    // Fourteenth string block, 64-byte cap.
                    uint nstrLen;
                    int strLen;
                    nstrLen = 0;
                    ret = srcBuf.readUInt32(ref nstrLen);
                    if ((int)ret != 0)
                    {
                        return ret;
                    }
                    if (nstrLen > srcBuf.getLeftSize())
                    {
                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
                    }
                    if (nstrLen > szFinalRoundMusic_ByteArray.GetLength(0))
                    {
                        if (nstrLen <= ResBattleMusicConf.LENGTH_szFinalRoundMusic)
                        {
                            szFinalRoundMusic_ByteArray = new byte[nstrLen];
                        }
                        else
                        {
                            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                        }
                    }
                    if (1 > nstrLen)
                    {
                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
                    }
                    ret = srcBuf.readCString(ref szFinalRoundMusic_ByteArray, (int)nstrLen);
                    if((int)ret != 0)
                    {
                        return ret;
                    }
                    if (0 != szFinalRoundMusic_ByteArray[nstrLen-1])
                    {
                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                    }
                    strLen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szFinalRoundMusic_ByteArray) + 1; 
                    if (nstrLen != strLen)
                    {
                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                    }
                }
                {
                    // Fifteenth string block, 64-byte cap; its buffer is converted by TransferData
                    // into a string the same way as the others.
                    uint nstrLen;
                    int strLen;
                    nstrLen = 0;
                    ret = srcBuf.readUInt32(ref nstrLen);
                    if ((int)ret != 0)
                    {
                        return ret;
                    }
                    if (nstrLen > srcBuf.getLeftSize())
                    {
                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
                    }
                    if (nstrLen > szKillMusicPrefix_ByteArray.GetLength(0))
                    {
                        if (nstrLen <= ResBattleMusicConf.LENGTH_szKillMusicPrefix)
                        {
                            szKillMusicPrefix_ByteArray = new byte[nstrLen];
                        }
                        else
                        {
                            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                        }
                    }
                    if (1 > nstrLen)
                    {
                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
                    }
                    ret = srcBuf.readCString(ref szKillMusicPrefix_ByteArray, (int)nstrLen);
                    if((int)ret != 0)
                    {
                        return ret;
                    }
                    if (0 != szKillMusicPrefix_ByteArray[nstrLen-1])
                    {
                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                    }
                    strLen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szKillMusicPrefix_ByteArray) + 1; 
                    if (nstrLen != strLen)
                    {
                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                    }
                }
                {
                    // Sixteenth and last string block, 64-byte cap; after it succeeds, the read
                    // position sits just past this record's final terminator.
                    uint nstrLen;
                    int strLen;
                    nstrLen = 0;
                    ret = srcBuf.readUInt32(ref nstrLen);
                    if ((int)ret != 0)
                    {
                        return ret;
                    }
                    if (nstrLen > srcBuf.getLeftSize())
                    {
                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
                    }
                    if (nstrLen > szKilledMusicPrefix_ByteArray.GetLength(0))
                    {
                        if (nstrLen <= ResBattleMusicConf.LENGTH_szKilledMusicPrefix)
                        {
                            szKilledMusicPrefix_ByteArray = new byte[nstrLen];
                        }
                        else
                        {
                            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                        }
                    }
                    if (1 > nstrLen)
                    {
                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
                    }
                    ret = srcBuf.readCString(ref szKilledMusicPrefix_ByteArray, (int)nstrLen);
                    if((int)ret != 0)
                    {
                        return ret;
                    }
                    if (0 != szKilledMusicPrefix_ByteArray[nstrLen-1])
                    {
                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                    }
                    strLen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szKilledMusicPrefix_ByteArray) + 1; 
                    if (nstrLen != strLen)
                    {
                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                    }
                }

                // Reached only when wID and all sixteen strings were read and validated, so the
                // public strings are replaced all together or, on any earlier error, not at all.
                TransferData();
        // ret here holds the result of the last successful read, which is TDR_NO_ERROR, since
        // every non-zero result has already returned.
        return ret;
    }
    }
}
