/*
 * Holds one monster lineup row: three integer fields, four text fields and a boss effect value,
 * filled from a TDR read buffer. unpack reads the fields in wire order, and each text field
 * arrives as a UInt32 byte count followed by that many bytes ending in a zero byte. The bytes land
 * in a private array, and TransferData turns all four arrays into the public strings only after
 * every field has been read. Any failed read or check returns its error at once, so TransferData
 * is skipped and the public strings keep their prior values.
 */
using Assets.Plugins.Common;

namespace ResData
{
    public class ResBattleMonsterMatrixInfo
    {
        public uint    dwId;    //全局唯一Id，方便策划配表加载资源
        public int    iLevel;    //等级
        public uint    dwAI;    //默认AI
        /// <summary>
        /// The private byte arrays are scratch space for the raw text; each starts at one byte and
        /// grows to the exact incoming length, up to its LENGTH_ limit.
        /// </summary>
        private byte[]    szName_ByteArray; /* size=LENGTH_szName */
        private byte[]    szAGEID_ByteArray; /* size=LENGTH_szAGEID */
        public uint    dwShowBossEffect;    //出现boss演出
        private byte[]    szBattleRoundBtPath_ByteArray; /* size=LENGTH_szBattleRoundBtPath */
        private byte[]    szBattleActionBtPath_ByteArray; /* size=LENGTH_szBattleActionBtPath */

        
        public string szName;
        public string szAGEID;
        public string szBattleRoundBtPath;
        public string szBattleActionBtPath;
        /// <summary>
        /// Strings start empty, so a row whose unpack fails before TransferData still exposes
        /// non-null text.
        /// </summary>
        public ResBattleMonsterMatrixInfo() {
            szName_ByteArray = new byte[1];
            szAGEID_ByteArray = new byte[1];
            szBattleRoundBtPath_ByteArray = new byte[1];
            szBattleActionBtPath_ByteArray = new byte[1];
            szName = string.Empty;
            szAGEID = string.Empty;
            szBattleRoundBtPath = string.Empty;
            szBattleActionBtPath = string.Empty;
        }
        public static readonly uint    BASEVERSION = 1;
        public static readonly uint    CURRVERSION = 1;
        /// <summary>
        /// These caps are byte counts that include the closing zero byte, so szName holds at most
        /// 127 bytes of text.
        /// </summary>
        public static readonly uint    LENGTH_szName = 128;
        public static readonly uint    LENGTH_szAGEID = 256;
        public static readonly uint    LENGTH_szBattleRoundBtPath = 128;
        public static readonly uint    LENGTH_szBattleActionBtPath = 128;
        /// <summary>
        /// Runs only as the last step of a fully successful unpack. It converts each array with
        /// StringOperator.ToUtf8String and then drops the array reference, so the raw bytes are no
        /// longer held.
        /// </summary>
        private void TransferData() {
            szName = StringOperator.ToUtf8String(szName_ByteArray);
            szName_ByteArray = null;
            szAGEID = StringOperator.ToUtf8String(szAGEID_ByteArray);
            szAGEID_ByteArray = null;
            szBattleRoundBtPath = StringOperator.ToUtf8String(szBattleRoundBtPath_ByteArray);
            szBattleRoundBtPath_ByteArray = null;
            szBattleActionBtPath = StringOperator.ToUtf8String(szBattleActionBtPath_ByteArray);
            szBattleActionBtPath_ByteArray = null;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType construct() {
            tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return error;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer) {
            tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            // A cutVer of 0 or above CURRVERSION becomes CURRVERSION, so with both constants at 1
            // the value checked below is 1.
            if (cutVer == 0 || ((uint)CURRVERSION) < cutVer) {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // Fixed-width fields are read straight into the public members, so a failure partway
            // leaves earlier members overwritten and later ones as they were.
            error = srcBuf.readUInt32(ref dwId);
            if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            error = srcBuf.readInt32(ref iLevel);
            if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            error = srcBuf.readUInt32(ref dwAI);
            if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            // Each text field starts with a UInt32 length that counts the closing zero byte, so
            // the name Orc arrives as 4 followed by the bytes O, r, c, 0.
            uint szNamelen = 0;
            error = srcBuf.readUInt32(ref szNamelen);
            if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            // The length is checked against the bytes still unread before any allocation, so a
            // corrupt length fails with TDR_ERR_SHORT_BUF_FOR_READ instead of allocating a large
            // array.
            if (szNamelen > srcBuf.getLeftSize())
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            // The array is replaced only when it is too small; lengths above LENGTH_szName (128)
            // are rejected rather than truncated.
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
            // A length of 0 cannot hold even the closing zero byte, so it is refused here; this
            // test comes after the resize step, which a length of 0 never triggers.
            if (szNamelen < 1)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            error = srcBuf.readCString(ref szName_ByteArray, (int)szNamelen);
            if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            // Two checks keep the text well formed: the last byte read must be zero, and the first
            // zero must be that last byte. For a length of 4, the bytes A, 0, C, 0 pass the first
            // test, but cstrlen gives 1, and 1 + 1 differs from 4, so the row fails with
            // TDR_ERR_STR_LEN_CONFLICT.
            if (szName_ByteArray[szNamelen - 1] != 0)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int szNamecstrlen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szName_ByteArray) + 1;
            if (szNamelen != szNamecstrlen)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // The AGEID text goes through the same length, bounds and zero-byte checks as the
            // name, with a cap of 256 bytes.
            uint szAGEIDlen = 0;
            error = srcBuf.readUInt32(ref szAGEIDlen);
            if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            if (szAGEIDlen > srcBuf.getLeftSize())
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (szAGEIDlen > szAGEID_ByteArray.GetLength(0))
            {
                if (szAGEIDlen <= LENGTH_szAGEID)
                {
                    szAGEID_ByteArray = new byte[szAGEIDlen];
                }
                else
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            if (szAGEIDlen < 1)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            error = srcBuf.readCString(ref szAGEID_ByteArray, (int)szAGEIDlen);
            if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            if (szAGEID_ByteArray[szAGEIDlen - 1] != 0)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int szAGEIDcstrlen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szAGEID_ByteArray) + 1;
            if (szAGEIDlen != szAGEIDcstrlen)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // This UInt32 sits between the second and third text fields in the wire layout, so its
            // read must stay in this position.
            error = srcBuf.readUInt32(ref dwShowBossEffect);
            if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            // The two path fields repeat the same checks, each capped at 128 bytes including the
            // closing zero.
            uint szBattleRoundBtPathlen = 0;
            error = srcBuf.readUInt32(ref szBattleRoundBtPathlen);
            if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            if (szBattleRoundBtPathlen > srcBuf.getLeftSize())
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (szBattleRoundBtPathlen > szBattleRoundBtPath_ByteArray.GetLength(0))
            {
                if (szBattleRoundBtPathlen <= LENGTH_szBattleRoundBtPath)
                {
                    szBattleRoundBtPath_ByteArray = new byte[szBattleRoundBtPathlen];
                }
                else
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            if (szBattleRoundBtPathlen < 1)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            error = srcBuf.readCString(ref szBattleRoundBtPath_ByteArray, (int)szBattleRoundBtPathlen);
            if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            if (szBattleRoundBtPath_ByteArray[szBattleRoundBtPathlen - 1] != 0)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int szBattleRoundBtPathcstrlen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szBattleRoundBtPath_ByteArray) + 1;
            if (szBattleRoundBtPathlen != szBattleRoundBtPathcstrlen)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            uint szBattleActionBtPathlen = 0;
            error = srcBuf.readUInt32(ref szBattleActionBtPathlen);
            if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            if (szBattleActionBtPathlen > srcBuf.getLeftSize())
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (szBattleActionBtPathlen > szBattleActionBtPath_ByteArray.GetLength(0))
            {
                if (szBattleActionBtPathlen <= LENGTH_szBattleActionBtPath)
                {
                    szBattleActionBtPath_ByteArray = new byte[szBattleActionBtPathlen];
                }
                else
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            if (szBattleActionBtPathlen < 1)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            error = srcBuf.readCString(ref szBattleActionBtPath_ByteArray, (int)szBattleActionBtPathlen);
            if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            if (szBattleActionBtPath_ByteArray[szBattleActionBtPathlen - 1] != 0)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int szBattleActionBtPathcstrlen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szBattleActionBtPath_ByteArray) + 1;
            if (szBattleActionBtPathlen != szBattleActionBtPathcstrlen)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            // Reached only when all four texts passed their checks, so every array holds a
            // zero-terminated string of exactly its declared length.
            TransferData();
            return error;
        }
    }
}
