/*
 * Holds one union dungeon row: group, section, difficulty and challenge flag, the dungeon and
 * display IDs, two award IDs, four text fields and a map position. unpack fills it from a TDR read
 * buffer in wire order, reading the position pair between the description and the damage award
 * text. Each text arrives as a UInt32 byte count and that many bytes ending in zero. The bytes go
 * into a private array, and TransferData turns all four arrays into public strings only after the
 * whole row has been read. The first failure returns at once and skips that conversion.
 */
using Assets.Plugins.Common;

namespace ResData
{
    public class ResUnionDungeonConf
    {
        public uint    dwGroupID;    //组ID
        public byte    bSectionID;    //章节ID
        public byte    bDifficult;    //难度
        public byte    bIsChallenge;    //是否 挑战副本，
        public uint    dwDungeonID;    //副本ID
        public uint    dwShowHeroID;    //展示的怪物ID
        public uint    dwKillAwardID;    //击杀令输出积分ID
        public uint    dwDamageAwardID;    //累计对boss伤害输出世界伤害排名ID
        /// <summary>
        /// Raw text buffers used during unpack; each begins at one byte and is replaced by an
        /// exact-size array when a longer text arrives, never beyond its LENGTH_ cap.
        /// </summary>
        private byte[]    szName_ByteArray; /* size=LENGTH_szName */
        private byte[]    szBossName_ByteArray; /* size=LENGTH_szBossName */
        private byte[]    szDesc_ByteArray; /* size=LENGTH_szDesc */
        public int    iPosX;
        public int    iPosY;
        private byte[]    szDamageAwardStr_ByteArray; /* size=LENGTH_szDamageAwardStr */

        
        public string szName;
        public string szBossName;
        public string szDesc;
        public string szDamageAwardStr;
        /// <summary>
        /// Public strings begin empty, so they stay non-null if unpack fails before TransferData
        /// runs.
        /// </summary>
        public ResUnionDungeonConf() {
            szName_ByteArray = new byte[1];
            szBossName_ByteArray = new byte[1];
            szDesc_ByteArray = new byte[1];
            szDamageAwardStr_ByteArray = new byte[1];
            szName = string.Empty;
            szBossName = string.Empty;
            szDesc = string.Empty;
            szDamageAwardStr = string.Empty;
        }
        public static readonly uint    BASEVERSION = 1;
        public static readonly uint    CURRVERSION = 1;
        /// <summary>
        /// All four caps are 256 bytes including the closing zero byte, which leaves room for at
        /// most 255 bytes of text each.
        /// </summary>
        public static readonly uint    LENGTH_szName = 256;
        public static readonly uint    LENGTH_szBossName = 256;
        public static readonly uint    LENGTH_szDesc = 256;
        public static readonly uint    LENGTH_szDamageAwardStr = 256;
        /// <summary>
        /// Converts each array with StringOperator.ToUtf8String and drops the array reference; it
        /// is called once, at the end of a successful unpack.
        /// </summary>
        private void TransferData() {
            szName = StringOperator.ToUtf8String(szName_ByteArray);
            szName_ByteArray = null;
            szBossName = StringOperator.ToUtf8String(szBossName_ByteArray);
            szBossName_ByteArray = null;
            szDesc = StringOperator.ToUtf8String(szDesc_ByteArray);
            szDesc_ByteArray = null;
            szDamageAwardStr = StringOperator.ToUtf8String(szDamageAwardStr_ByteArray);
            szDamageAwardStr_ByteArray = null;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType construct() {
            tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return error;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer) {
            tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            // A cutVer of 0 or above CURRVERSION is set to CURRVERSION, so with both constants at
            // 1 the check below sees 1.
            if (cutVer == 0 || ((uint)CURRVERSION) < cutVer) {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // Fixed-width fields are written straight into the public members as they are read, so
            // a later failure leaves these holding the new values while fields after the failure
            // keep their old ones.
            error = srcBuf.readUInt32(ref dwGroupID);
            if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            // The section, difficulty and challenge flag are single bytes, so each of these reads
            // takes one byte from the buffer.
            error = srcBuf.readUInt8(ref bSectionID);
            if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            error = srcBuf.readUInt8(ref bDifficult);
            if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            error = srcBuf.readUInt8(ref bIsChallenge);
            if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            // The four UInt32 IDs that follow are read back to back, in the order dungeon,
            // display, kill award, damage award.
            error = srcBuf.readUInt32(ref dwDungeonID);
            if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            error = srcBuf.readUInt32(ref dwShowHeroID);
            if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            error = srcBuf.readUInt32(ref dwKillAwardID);
            if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            error = srcBuf.readUInt32(ref dwDamageAwardID);
            if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            // The length read here counts the closing zero byte: a five-byte name arrives as 6,
            // followed by the five bytes and a 0.
            uint szNamelen = 0;
            error = srcBuf.readUInt32(ref szNamelen);
            if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            // Comparing the length with the unread byte count before allocating means a damaged
            // length fails with TDR_ERR_SHORT_BUF_FOR_READ rather than creating a large array.
            if (szNamelen > srcBuf.getLeftSize())
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            // Only a longer text causes a new array; a length above 256 returns
            // TDR_ERR_STR_LEN_TOO_BIG instead of truncating.
            if (szNamelen > szName_ByteArray.GetLength(0))
            {
                if (szNamelen <= LENGTH_szName)
                {
                    szName_ByteArray = new byte[szNamelen];
                }
                else
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            // A zero length has no room for the closing byte and is refused here; it never reaches
            // the resize above, because 0 is not larger than the array.
            if (szNamelen < 1)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            error = srcBuf.readCString(ref szName_ByteArray, (int)szNamelen);
            if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            // The last byte must be zero, and cstrlen plus one must equal the length, so no zero
            // byte appears earlier. With length 3, the bytes X, Y, 0 pass (cstrlen 2, plus 1 is
            // 3), while X, 0, 0 fail because cstrlen is 1 and 2 differs from 3.
            if (szName_ByteArray[szNamelen - 1] != 0)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int szNamecstrlen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szName_ByteArray) + 1;
            if (szNamelen != szNamecstrlen)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // The boss name goes through the same length, bounds, size and zero-byte checks, also
            // capped at 256.
            uint szBossNamelen = 0;
            error = srcBuf.readUInt32(ref szBossNamelen);
            if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            if (szBossNamelen > srcBuf.getLeftSize())
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (szBossNamelen > szBossName_ByteArray.GetLength(0))
            {
                if (szBossNamelen <= LENGTH_szBossName)
                {
                    szBossName_ByteArray = new byte[szBossNamelen];
                }
                else
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            if (szBossNamelen < 1)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            error = srcBuf.readCString(ref szBossName_ByteArray, (int)szBossNamelen);
            if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            if (szBossName_ByteArray[szBossNamelen - 1] != 0)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int szBossNamecstrlen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szBossName_ByteArray) + 1;
            if (szBossNamelen != szBossNamecstrlen)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // The description text follows the same sequence of checks with the same 256-byte cap.
            uint szDesclen = 0;
            error = srcBuf.readUInt32(ref szDesclen);
            if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            if (szDesclen > srcBuf.getLeftSize())
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (szDesclen > szDesc_ByteArray.GetLength(0))
            {
                if (szDesclen <= LENGTH_szDesc)
                {
                    szDesc_ByteArray = new byte[szDesclen];
                }
                else
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            if (szDesclen < 1)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            error = srcBuf.readCString(ref szDesc_ByteArray, (int)szDesclen);
            if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            if (szDesc_ByteArray[szDesclen - 1] != 0)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int szDesccstrlen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szDesc_ByteArray) + 1;
            if (szDesclen != szDesccstrlen)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // The two position integers come after the description and before the damage award
            // text, so these reads must keep this order to match the buffer layout.
            error = srcBuf.readInt32(ref iPosX);
            if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            error = srcBuf.readInt32(ref iPosY);
            if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            // The damage award text is the last field and passes the same checks before the row is
            // complete.
            uint szDamageAwardStrlen = 0;
            error = srcBuf.readUInt32(ref szDamageAwardStrlen);
            if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            if (szDamageAwardStrlen > srcBuf.getLeftSize())
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (szDamageAwardStrlen > szDamageAwardStr_ByteArray.GetLength(0))
            {
                if (szDamageAwardStrlen <= LENGTH_szDamageAwardStr)
                {
                    szDamageAwardStr_ByteArray = new byte[szDamageAwardStrlen];
                }
                else
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            if (szDamageAwardStrlen < 1)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            error = srcBuf.readCString(ref szDamageAwardStr_ByteArray, (int)szDamageAwardStrlen);
            if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            if (szDamageAwardStr_ByteArray[szDamageAwardStrlen - 1] != 0)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int szDamageAwardStrcstrlen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szDamageAwardStr_ByteArray) + 1;
            if (szDamageAwardStrlen != szDamageAwardStrcstrlen)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            // Reached only when every text passed its checks, so each array holds a string whose
            // first zero byte is its last byte.
            TransferData();
            return error;
        }
    }
}
