/*
 * Decodes one trigger record from a single TdrReadBuf. In order, it reads three 32-bit IDs, a note
 * string of at most 64 bytes, an effect byte, two nested ResCutSceneTriggerCondition records, an
 * action group ID and two signed trigger IDs. Each nested condition consumes its bytes from the
 * same buffer, so the next field begins where the second condition ended. The first error code
 * from any read, including one inside a condition, is returned at once. TransferData converts only
 * the outer note; each condition converts its own string inside its own unpack.
 */
namespace ResData
{
    public class ResCutSceneTriggerConf
    {
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public uint dwTriggerGroupID;
        public uint dwTriggerID;
        public uint dwSceneID;
        /// <summary>
        /// Largest declared note length accepted, terminator included.
        /// </summary>
        public static readonly uint LENGTH_szNote = 64;
        private byte[] szNote_ByteArray;
        public byte bEffectID;
        /// <summary>
        /// Fixed at two entries. The constructor creates both objects and unpack reads exactly two,
        /// so both counts must change together.
        /// </summary>
        public ResCutSceneTriggerCondition[] astConditions;
        public uint dwActionGroupID;
        public int iLifeInitTriggerID;
        public int iLifeDestoryTriggerID;
        public string szNote;
        private void TransferData()
        {
            szNote = Assets.Plugins.Common.StringOperator.ToUtf8String(szNote_ByteArray);
            szNote_ByteArray = null;
        }
        /// <summary>
        /// The conditions are created here because unpack calls unpack on each element and never
        /// allocates them itself.
        /// </summary>
        public ResCutSceneTriggerConf()
        {
            szNote_ByteArray = new byte[1];
            astConditions = new ResCutSceneTriggerCondition[2];
            for (int i = 0; i < 2; i++)
            {
                astConditions[i] = new ResCutSceneTriggerCondition();
            }
            szNote = string.Empty;
        }
        /// <summary>
        /// Returns TDR_NO_ERROR and leaves the pre-built conditions untouched.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType _ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return _ret;
        }
        /// <summary>
        /// The order of the reads is the binary layout, including where the nested conditions sit.
        /// On failure, everything read earlier, including a fully read first condition, keeps its
        /// new values.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(
                  ref tsf4g_tdr_csharp.TdrReadBuf srcBuf,
                  uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType _ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            // Zero, or a value above CURRVERSION, becomes CURRVERSION. With both constants at 1,
            // every input ends as 1.
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            _ret = srcBuf.readUInt32(ref dwTriggerGroupID);
            if (_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            _ret = srcBuf.readUInt32(ref dwTriggerID);
            if (_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            _ret = srcBuf.readUInt32(ref dwSceneID);
            if (_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            // The note's 32-bit length prefix counts its terminating zero.
            uint _curstrlen = 0;
            _ret = srcBuf.readUInt32(ref _curstrlen);
            if (_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            // Rejects a length that runs past the end of the buffer.
            if (_curstrlen > srcBuf.getLeftSize())
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            // The array is only enlarged. Declared 12 against the 1-byte start allocates 12 bytes,
            // while 80 exceeds the 64-byte cap and fails.
            if (_curstrlen > szNote_ByteArray.GetLength(0))
            {
                if (_curstrlen <= LENGTH_szNote )
                {
                    szNote_ByteArray = new byte[_curstrlen];
                }
                else
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            // Zero is rejected before the check below indexes _curstrlen-1.
            if (1 > _curstrlen)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            _ret = srcBuf.readCString(ref szNote_ByteArray, (int)(_curstrlen));
            if (_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            // The declared length must end on the zero terminator.
            if (szNote_ByteArray[_curstrlen-1]!= 0)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int _strlen;
            // cstrlen stops at the first zero, so an embedded zero makes this sum differ from the
            // declared length, and the read fails.
            _strlen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szNote_ByteArray) + 1;
            if (_curstrlen != _strlen)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            _ret = srcBuf.readUInt8(ref bEffectID);
            if (_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            // Passes the normalised cutVer down. Each condition normalises it again against its
            // own version constants.
            for (int _i0 = 0; _i0 < 2; ++_i0)
            {
                _ret = astConditions[_i0].unpack(ref srcBuf, cutVer);
                if (_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return _ret;
                }
            }
            // Its position in the buffer depends on how many bytes the two conditions' strings
            // took.
            _ret = srcBuf.readUInt32(ref dwActionGroupID);
            if (_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            // The last two fields are signed 32-bit reads.
            _ret = srcBuf.readInt32(ref iLifeInitTriggerID);
            if (_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            _ret = srcBuf.readInt32(ref iLifeDestoryTriggerID);
            if (_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            // The note is converted last, so a failure inside a nested condition leaves szNote
            // unchanged.
            TransferData();
            return _ret;
        }
    }
}
