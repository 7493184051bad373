/*
 * Decodes fixed-layout configuration records from a TdrReadBuf into public fields, one class per
 * record type. Every class exposes unpack, which normalizes the requested cut version, then reads
 * fields strictly in declaration order and returns the first non-TDR_NO_ERROR result unchanged.
 * Records with text read each string as a length-prefixed, nul-terminated byte run into a private
 * byte array, validate it, and only after every field succeeds call TransferData to turn those
 * arrays into the public string fields. Records that hold other records allocate the element
 * objects in their constructor and call each element's unpack with the same cut version, so an
 * instance must be constructed before unpack is called.
 */
using tsf4g_tdr_csharp;

namespace ResData
{
    /// <summary>
    /// Holds two unsigned values read back to back from the buffer; it has no strings or nested
    /// records, so its TransferData has nothing to convert.
    /// </summary>
    public class PopesTreasureChip
    {
        public uint dwID;
        public uint dwNum;

        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;

        /// <summary>
        /// Post-decode hook called by unpack only after every field has been read successfully; it
        /// is empty here because no field needs conversion.
        /// </summary>
        void TransferData()
        {
        }
        /// <summary>
        /// Performs no initialization and always reports TDR_NO_ERROR; fields keep whatever values
        /// they already hold.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;



            return iRet;
        }
        
        /// <summary>
        /// Reads dwID and then dwNum. If the second read fails, dwID keeps the newly read value,
        /// because fields are written in place and nothing is rolled back.
        /// </summary>
        public TdrError.ErrorType unpack( ref TdrReadBuf srcBuf, uint cutVer ) 
        { 
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            // A cutVer of 0, or one newer than this record knows, is replaced by CURRVERSION; for
            // example 0 becomes 1 and 7 becomes 1.
            if ( (cutVer == 0) || (CURRVERSION < cutVer) )
            {
                cutVer = CURRVERSION;
            }

            // Rejects a requested version older than the oldest layout this class can decode,
            // before any byte is consumed.
            if( BASEVERSION > cutVer ) 
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // Each read writes straight into the field through ref; on failure the error code is
            // returned as is and the remaining fields are left untouched.
            iRet = srcBuf.readUInt32( ref dwID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32( ref dwNum);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }


            // Reached only when all reads returned TDR_NO_ERROR, so iRet still holds that value on
            // return.
            TransferData();
            return iRet;
        }
    }
}


namespace ResData
{
    /// <summary>
    /// Mixes unsigned values with three length-prefixed text fields; the text is staged as raw
    /// bytes during unpack and exposed as strings only after the whole record decodes.
    /// </summary>
    public class DailyDungeonCfg
    {
        public uint dwID;
        public uint dwDailyDungeonType;
        /// <summary>
        /// Private staging buffers filled by readCString; TransferData converts them and then sets
        /// them to null.
        /// </summary>
        System.Byte[]	szOpenTime_ByteArray;
        System.Byte[]	szStory_ByteArray;
        System.Byte[]	szOpenTimeText_ByteArray;
        public uint dwIsOpenTimeLimit;
        /// <summary>
        /// Public decoded text. It stays string.Empty from the constructor until a successful
        /// unpack runs TransferData.
        /// </summary>
        public string	szOpenTime;
        public string	szStory;
        public string	szOpenTimeText;

        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        /// <summary>
        /// Largest byte count, terminator included, that unpack accepts for each string when its
        /// staging buffer must grow; a prefix of 33 for szOpenTime fails with
        /// TDR_ERR_STR_LEN_TOO_BIG.
        /// </summary>
        public static readonly uint LENGTH_szOpenTime = 32;
        public static readonly uint LENGTH_szStory = 512;
        public static readonly uint LENGTH_szOpenTimeText = 32;
    
        /// <summary>
        /// Converts each staged byte array through StringOperator.ToUtf8String into its public
        /// string field, then drops the array reference.
        /// </summary>
        void TransferData()
        {
            szOpenTime = Assets.Plugins.Common.StringOperator.ToUtf8String( szOpenTime_ByteArray );
            // After this assignment the staging array is null, so the array-length checks in
            // unpack would find no buffer to inspect on a later call with this instance.
            szOpenTime_ByteArray = null;
            szStory = Assets.Plugins.Common.StringOperator.ToUtf8String( szStory_ByteArray );
            szStory_ByteArray = null;
            szOpenTimeText = Assets.Plugins.Common.StringOperator.ToUtf8String( szOpenTimeText_ByteArray );
            szOpenTimeText_ByteArray = null;
        }
    
        /// <summary>
        /// Starts each staging buffer at a single byte, so the first non-trivial string always
        /// takes the grow-and-cap path in unpack.
        /// </summary>
        public DailyDungeonCfg(){
            szOpenTime_ByteArray = new System.Byte[ 1 ];
            szOpenTime = string.Empty;
            szStory_ByteArray = new System.Byte[ 1 ];
            szStory = string.Empty;
            szOpenTimeText_ByteArray = new System.Byte[ 1 ];
            szOpenTimeText = string.Empty;
        }
        
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;



            return iRet;
        }
        
        /// <summary>
        /// Wire order is dwID, dwDailyDungeonType, szOpenTime, szStory, szOpenTimeText, then
        /// dwIsOpenTimeLimit; the text fields sit between the numbers, so the order of reads here
        /// must match the stream exactly.
        /// </summary>
        public TdrError.ErrorType unpack( ref TdrReadBuf srcBuf, uint cutVer ) 
        { 
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if ( (cutVer == 0) || (CURRVERSION < cutVer) )
            {
                cutVer = CURRVERSION;
            }

            if( BASEVERSION > cutVer ) 
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = srcBuf.readUInt32( ref dwID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32( ref dwDailyDungeonType);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // Each string is encoded as an unsigned byte count followed by that many bytes, and
            // the count includes the trailing zero byte. For example "abc" is sent as 4 followed
            // by 61 62 63 00.
            uint nNumOfByte_szOpenTime = 0;
            iRet = srcBuf.readUInt32( ref nNumOfByte_szOpenTime );
            if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            // Checks the declared count against the bytes still unread before allocating anything,
            // so an oversized prefix fails with TDR_ERR_SHORT_BUF_FOR_READ rather than starting a
            // read that cannot complete.
            if (nNumOfByte_szOpenTime > srcBuf.getLeftSize()) {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            // The buffer is replaced only when it is too small, and the LENGTH cap is checked only
            // on that path. With the initial 1-byte buffer, a count of 1 skips both the growth and
            // the cap check.
            if( nNumOfByte_szOpenTime > szOpenTime_ByteArray.GetLength(0) )
            {
                // A count of 20 is within the 32-byte cap, so a 20-byte array is allocated; a
                // count of 40 returns TDR_ERR_STR_LEN_TOO_BIG.
                if( nNumOfByte_szOpenTime > (int)LENGTH_szOpenTime )
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
                else
                {
                    szOpenTime_ByteArray = new System.Byte[ nNumOfByte_szOpenTime ];
                }
            }
            // A count of 0 passes the growth check because it is not larger than the 1-byte
            // buffer, and is rejected here because even an empty string needs its terminator byte.
            if( 1 > nNumOfByte_szOpenTime )
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            // Reads exactly the declared number of bytes into the staging buffer; the ref lets the
            // reader work on the array reference itself.
            iRet = srcBuf.readCString( ref szOpenTime_ByteArray, (int)nNumOfByte_szOpenTime );
            if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            // The last counted byte must be zero. For "abc" with count 4, index 3 holds 00 and the
            // check passes; a count of 3 would put 63 at that index and fail with
            // TDR_ERR_STR_LEN_CONFLICT.
            if( szOpenTime_ByteArray[ nNumOfByte_szOpenTime - 1 ] != 0 )
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            else
            {
                // cstrlen gives the length up to the first zero byte, so adding one must equal the
                // declared count. Bytes 61 00 00 00 with count 4 give 1 + 1 = 2, not 4, and are
                // rejected as an embedded terminator.
                int nStrLen_szOpenTime = TdrTypeUtil.cstrlen( szOpenTime_ByteArray ) + 1;
                if( nNumOfByte_szOpenTime != nStrLen_szOpenTime )
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
            }

            // Same length-prefixed validation as szOpenTime, but this field allows up to 512 bytes
            // including the terminator.
            uint nNumOfByte_szStory = 0;
            iRet = srcBuf.readUInt32( ref nNumOfByte_szStory );
            if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            if (nNumOfByte_szStory > srcBuf.getLeftSize()) {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if( nNumOfByte_szStory > szStory_ByteArray.GetLength(0) )
            {
                if( nNumOfByte_szStory > (int)LENGTH_szStory )
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
                else
                {
                    szStory_ByteArray = new System.Byte[ nNumOfByte_szStory ];
                }
            }
            if( 1 > nNumOfByte_szStory )
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString( ref szStory_ByteArray, (int)nNumOfByte_szStory );
            if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            if( szStory_ByteArray[ nNumOfByte_szStory - 1 ] != 0 )
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            else
            {
                int nStrLen_szStory = TdrTypeUtil.cstrlen( szStory_ByteArray ) + 1;
                if( nNumOfByte_szStory != nStrLen_szStory )
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
            }

            // Third string, validated the same way with a 32-byte cap.
            uint nNumOfByte_szOpenTimeText = 0;
            iRet = srcBuf.readUInt32( ref nNumOfByte_szOpenTimeText );
            if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            if (nNumOfByte_szOpenTimeText > srcBuf.getLeftSize()) {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if( nNumOfByte_szOpenTimeText > szOpenTimeText_ByteArray.GetLength(0) )
            {
                if( nNumOfByte_szOpenTimeText > (int)LENGTH_szOpenTimeText )
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
                else
                {
                    szOpenTimeText_ByteArray = new System.Byte[ nNumOfByte_szOpenTimeText ];
                }
            }
            if( 1 > nNumOfByte_szOpenTimeText )
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString( ref szOpenTimeText_ByteArray, (int)nNumOfByte_szOpenTimeText );
            if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            if( szOpenTimeText_ByteArray[ nNumOfByte_szOpenTimeText - 1 ] != 0 )
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            else
            {
                int nStrLen_szOpenTimeText = TdrTypeUtil.cstrlen( szOpenTimeText_ByteArray ) + 1;
                if( nNumOfByte_szOpenTimeText != nStrLen_szOpenTimeText )
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
            }

            // This number comes after all three strings on the wire, so it is read only once they
            // have been consumed.
            iRet = srcBuf.readUInt32( ref dwIsOpenTimeLimit);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }


            // Conversion happens only after every field validated. A failure at any earlier step
            // leaves the public strings at their previous values, while the byte arrays may
            // already hold partially decoded data.
            TransferData();
            return iRet;
        }
    }
}


namespace ResData
{
    /// <summary>
    /// Holds an ID followed by four section IDs, all unsigned and read in declaration order with no
    /// validation beyond the reader's own result.
    /// </summary>
    public class DailySectionIDCfg
    {
        public uint dwID;
        public uint dwEasySectionID;
        public uint dwNormalSectionID;
        public uint dwHardSectionID;
        public uint dwChallengeSectionID;

        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;

        void TransferData()
        {
        }
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;



            return iRet;
        }
        
        /// <summary>
        /// Reads dwID, then the easy, normal, hard and challenge section IDs. The first failing
        /// read stops decoding, and the fields after it keep their old values.
        /// </summary>
        public TdrError.ErrorType unpack( ref TdrReadBuf srcBuf, uint cutVer ) 
        { 
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if ( (cutVer == 0) || (CURRVERSION < cutVer) )
            {
                cutVer = CURRVERSION;
            }

            if( BASEVERSION > cutVer ) 
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = srcBuf.readUInt32( ref dwID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32( ref dwEasySectionID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32( ref dwNormalSectionID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32( ref dwHardSectionID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32( ref dwChallengeSectionID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }


            TransferData();
            return iRet;
        }
    }
}


namespace ResData
{
    /// <summary>
    /// Pairs an ID with a drop ID; it has no strings or nested data.
    /// </summary>
    public class DailyDungeonAwardCfg
    {
        public uint dwID;
        public uint dwDropID;

        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;

        void TransferData()
        {
        }
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;



            return iRet;
        }
        
        /// <summary>
        /// Two sequential unsigned reads; on success both fields hold the decoded values and
        /// TDR_NO_ERROR is returned.
        /// </summary>
        public TdrError.ErrorType unpack( ref TdrReadBuf srcBuf, uint cutVer ) 
        { 
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if ( (cutVer == 0) || (CURRVERSION < cutVer) )
            {
                cutVer = CURRVERSION;
            }

            if( BASEVERSION > cutVer ) 
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = srcBuf.readUInt32( ref dwID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32( ref dwDropID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }


            TransferData();
            return iRet;
        }
    }
}


namespace ResData
{
    /// <summary>
    /// Holds four unsigned values per record: ID, dungeon type, a count field and a drop ID, in
    /// that wire order.
    /// </summary>
    public class ResDailyDungeonChangllengeAward
    {
        public uint dwID;
        public uint dwDailyDungeonType;
        public uint dwNum;
        public uint dwDropID;

        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;

        void TransferData()
        {
        }
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;



            return iRet;
        }
        
        /// <summary>
        /// Decodes the four fields in order, stopping at the first failing read.
        /// </summary>
        public TdrError.ErrorType unpack( ref TdrReadBuf srcBuf, uint cutVer ) 
        { 
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if ( (cutVer == 0) || (CURRVERSION < cutVer) )
            {
                cutVer = CURRVERSION;
            }

            if( BASEVERSION > cutVer ) 
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = srcBuf.readUInt32( ref dwID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32( ref dwDailyDungeonType);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32( ref dwNum);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32( ref dwDropID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }


            TransferData();
            return iRet;
        }
    }
}


namespace ResData
{
    /// <summary>
    /// Holds a dungeon type followed by a fixed-size list of 80 hero IDs. The list has no count
    /// prefix; all 80 slots are always on the wire.
    /// </summary>
    public class ResDailyDungeonChangllengeHeroConf
    {
        public uint dwDailyDungeonType;
        public uint[] HeroIDList;

        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;

        /// <summary>
        /// Allocates the 80 slots up front because unpack writes into HeroIDList[i] by ref rather
        /// than building a new array.
        /// </summary>
        public ResDailyDungeonChangllengeHeroConf(){
            this.HeroIDList = new uint[80];
        }

        void TransferData()
        {
        }
        
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;



            return iRet;
        }
        
        public TdrError.ErrorType unpack( ref TdrReadBuf srcBuf, uint cutVer ) 
        { 
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if ( (cutVer == 0) || (CURRVERSION < cutVer) )
            {
                cutVer = CURRVERSION;
            }

            if( BASEVERSION > cutVer ) 
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = srcBuf.readUInt32( ref dwDailyDungeonType);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // Always performs 80 reads, so unused slots must still be present in the stream,
            // typically as zeros. A failure at slot 10 leaves slots 10 through 79 with their
            // previous values.
            for( int i = 0; i < 80; i++ )
            {
                iRet = srcBuf.readUInt32( ref HeroIDList[i]);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }

            TransferData();
            return iRet;
        }
    }
}


namespace ResData
{
    /// <summary>
    /// Combines scalar treasure settings with exactly five nested TreasureChip records and a
    /// trailing sweep drop ID.
    /// </summary>
    public class ResPopesTreasureBaseConf
    {
        public uint dwTreasurePropID;
        public byte bTreasureType;
        public uint dwNoBattleProb;
        public TreasureChip[] astTreasureChipList;
        public uint dwSweepDropID;

        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        
        /// <summary>
        /// Creates all five TreasureChip objects so that unpack can decode into each element in
        /// place; a null element would make unpack throw instead of returning an error code.
        /// </summary>
        public ResPopesTreasureBaseConf(){
            this.astTreasureChipList = new TreasureChip[5];
            for( int i = 0; i < 5; i++ ){
                this.astTreasureChipList[i] = new TreasureChip();
            }
        }
        void TransferData()
        {
        }
        
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            return iRet;
        }
        
        public TdrError.ErrorType unpack( ref TdrReadBuf srcBuf, uint cutVer ) 
        { 
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if ( (cutVer == 0) || (CURRVERSION < cutVer) )
            {
                cutVer = CURRVERSION;
            }

            if( BASEVERSION > cutVer ) 
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = srcBuf.readUInt32( ref dwTreasurePropID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // bTreasureType is read as a single unsigned byte, unlike the 32-bit reads around it,
            // so the wire layout mixes field widths.
            iRet = srcBuf.readUInt8( ref bTreasureType);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32( ref dwNoBattleProb);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // Decodes all five chips in sequence, each through its own unpack with the already
            // normalized cutVer. There is no count prefix, so all five must always be present.
            for( int i = 0; i < 5; i++ )
            {
                iRet = astTreasureChipList[i].unpack(ref srcBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }

            // Read only after all five chips, because the chip data sits between dwNoBattleProb
            // and this field on the wire.
            iRet = srcBuf.readUInt32( ref dwSweepDropID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }


            TransferData();
            return iRet;
        }
    }
}


namespace ResData
{
    /// <summary>
    /// The largest record here: identifiers, a scene name, map and exit coordinates as floats,
    /// flags, two descriptions, then a counted list of up to three ResAward entries.
    /// </summary>
    public class ResPopesTreasureTreasureConf
    {
        public uint dwID;
        public byte bTreasureType;
        System.Byte[]	szSceneName_ByteArray;
        public uint dwVolumeID;
        public uint dwDungeonID;
        public float fPosX;
        public float fPosY;
        public uint dwDropID;
        public float fExitPosX;
        public float fExitPosY;
        public byte bIsTown;
        public byte bScenePicIndex;
        System.Byte[]	szBattleDesc_ByteArray;
        System.Byte[]	szSceneDesc_ByteArray;
        public byte bAwardNum;
        public ResAward[] astAward;
        public string	szSceneName;
        public string	szBattleDesc;
        public string	szSceneDesc;

        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public static readonly uint LENGTH_szSceneName = 32;
        public static readonly uint LENGTH_szBattleDesc = 256;
        public static readonly uint LENGTH_szSceneDesc = 256;
        
        /// <summary>
        /// Stages each string in a 1-byte buffer and pre-creates one ResAward, so a record with a
        /// single award needs no reallocation during unpack.
        /// </summary>
        public ResPopesTreasureTreasureConf(){
            szSceneName_ByteArray = new System.Byte[ 1 ];
            this.szSceneName = string.Empty;
            szBattleDesc_ByteArray = new System.Byte[ 1 ];
            this.szBattleDesc = string.Empty;
            szSceneDesc_ByteArray = new System.Byte[ 1 ];
            this.szSceneDesc = string.Empty;
            this.astAward = new ResAward[1];
            this.astAward[0] = new ResAward();
        }
        /// <summary>
        /// Runs after the award list decodes, converting the scene name and both descriptions and
        /// releasing their staging arrays.
        /// </summary>
        void TransferData()
        {
            szSceneName = Assets.Plugins.Common.StringOperator.ToUtf8String( szSceneName_ByteArray );
            szSceneName_ByteArray = null;
            szBattleDesc = Assets.Plugins.Common.StringOperator.ToUtf8String( szBattleDesc_ByteArray );
            szBattleDesc_ByteArray = null;
            szSceneDesc = Assets.Plugins.Common.StringOperator.ToUtf8String( szSceneDesc_ByteArray );
            szSceneDesc_ByteArray = null;
        }
        
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;



            return iRet;
        }
        
        /// <summary>
        /// Wire order: dwID, bTreasureType, szSceneName, dwVolumeID, dwDungeonID, fPosX, fPosY,
        /// dwDropID, fExitPosX, fExitPosY, bIsTown, bScenePicIndex, szBattleDesc, szSceneDesc,
        /// bAwardNum, then bAwardNum award records.
        /// </summary>
        public TdrError.ErrorType unpack( ref TdrReadBuf srcBuf, uint cutVer ) 
        { 
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if ( (cutVer == 0) || (CURRVERSION < cutVer) )
            {
                cutVer = CURRVERSION;
            }

            if( BASEVERSION > cutVer ) 
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = srcBuf.readUInt32( ref dwID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt8( ref bTreasureType);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // Scene name, capped at 32 bytes including the terminator, validated like every other
            // string here: count within remaining bytes, buffer grown within the cap, count of at
            // least 1, trailing zero, no earlier zero.
            uint nNumOfByte_szSceneName = 0;
            iRet = srcBuf.readUInt32( ref nNumOfByte_szSceneName );
            if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            if (nNumOfByte_szSceneName > srcBuf.getLeftSize()) {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if( nNumOfByte_szSceneName > szSceneName_ByteArray.GetLength(0) )
            {
                if( nNumOfByte_szSceneName > (int)LENGTH_szSceneName )
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
                else
                {
                    szSceneName_ByteArray = new System.Byte[ nNumOfByte_szSceneName ];
                }
            }
            if( 1 > nNumOfByte_szSceneName )
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString( ref szSceneName_ByteArray, (int)nNumOfByte_szSceneName );
            if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            if( szSceneName_ByteArray[ nNumOfByte_szSceneName - 1 ] != 0 )
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            else
            {
                int nStrLen_szSceneName = TdrTypeUtil.cstrlen( szSceneName_ByteArray ) + 1;
                if( nNumOfByte_szSceneName != nStrLen_szSceneName )
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
            }

            iRet = srcBuf.readUInt32( ref dwVolumeID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32( ref dwDungeonID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // Coordinates are read with readFloat into float fields, so any change to their type
            // must change the reader call to match.
            iRet = srcBuf.readFloat( ref fPosX);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readFloat( ref fPosY);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32( ref dwDropID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readFloat( ref fExitPosX);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readFloat( ref fExitPosY);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt8( ref bIsTown);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt8( ref bScenePicIndex);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // Battle description, allowing up to 256 bytes with its terminator.
            uint nNumOfByte_szBattleDesc = 0;
            iRet = srcBuf.readUInt32( ref nNumOfByte_szBattleDesc );
            if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            if (nNumOfByte_szBattleDesc > srcBuf.getLeftSize()) {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if( nNumOfByte_szBattleDesc > szBattleDesc_ByteArray.GetLength(0) )
            {
                if( nNumOfByte_szBattleDesc > (int)LENGTH_szBattleDesc )
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
                else
                {
                    szBattleDesc_ByteArray = new System.Byte[ nNumOfByte_szBattleDesc ];
                }
            }
            if( 1 > nNumOfByte_szBattleDesc )
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString( ref szBattleDesc_ByteArray, (int)nNumOfByte_szBattleDesc );
            if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            if( szBattleDesc_ByteArray[ nNumOfByte_szBattleDesc - 1 ] != 0 )
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            else
            {
                int nStrLen_szBattleDesc = TdrTypeUtil.cstrlen( szBattleDesc_ByteArray ) + 1;
                if( nNumOfByte_szBattleDesc != nStrLen_szBattleDesc )
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
            }

            // Scene description, also capped at 256 bytes; it is the last string before the award
            // count.
            uint nNumOfByte_szSceneDesc = 0;
            iRet = srcBuf.readUInt32( ref nNumOfByte_szSceneDesc );
            if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            if (nNumOfByte_szSceneDesc > srcBuf.getLeftSize()) {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if( nNumOfByte_szSceneDesc > szSceneDesc_ByteArray.GetLength(0) )
            {
                if( nNumOfByte_szSceneDesc > (int)LENGTH_szSceneDesc )
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
                else
                {
                    szSceneDesc_ByteArray = new System.Byte[ nNumOfByte_szSceneDesc ];
                }
            }
            if( 1 > nNumOfByte_szSceneDesc )
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString( ref szSceneDesc_ByteArray, (int)nNumOfByte_szSceneDesc );
            if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            if( szSceneDesc_ByteArray[ nNumOfByte_szSceneDesc - 1 ] != 0 )
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            else
            {
                int nStrLen_szSceneDesc = TdrTypeUtil.cstrlen( szSceneDesc_ByteArray ) + 1;
                if( nNumOfByte_szSceneDesc != nStrLen_szSceneDesc )
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
            }

            // The award count is a single byte read before the awards themselves and controls how
            // many award records follow.
            iRet = srcBuf.readUInt8( ref bAwardNum);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // At most three awards are accepted. A count of 4 returns TDR_ERR_REFER_SURPASS_COUNT
            // before any award bytes are consumed.
            if( 3 < bAwardNum )
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }

            // The array grows only when it is too short and never shrinks. With count 2 and the
            // initial length of 1, a new array of two fresh ResAward objects replaces it; with
            // count 0 the old single entry stays. Readers should use bAwardNum, not
            // astAward.Length.
            if(this.astAward.Length < bAwardNum )
            {
                this.astAward = new ResAward[bAwardNum];
                for(int i = 0; i < bAwardNum; i++ )
                {
                    this.astAward[i] = new ResAward();
                }
            }
            // Decodes exactly bAwardNum entries with the same cutVer. Entries beyond that index
            // are neither read nor cleared.
            for( int i = 0; i < bAwardNum; i++ )
            {
                iRet = astAward[i].unpack(ref srcBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }

            TransferData();
            return iRet;
        }
    }
}


namespace ResData
{
    /// <summary>
    /// Holds an ID, two single-byte attributes, a drop ID and a trailing byte flag, read in that
    /// mixed-width order.
    /// </summary>
    public class RichManAwardCfg
    {
        public uint dwID;
        public byte bType;
        public byte bStarLevel;
        public uint dwDropID;
        public byte bSpecial;

        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;

        void TransferData()
        {
        }
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;



            return iRet;
        }
        
        /// <summary>
        /// Reads uint32, uint8, uint8, uint32, uint8 in sequence; a failure at any step leaves the
        /// earlier fields updated and the later ones unchanged.
        /// </summary>
        public TdrError.ErrorType unpack( ref TdrReadBuf srcBuf, uint cutVer ) 
        { 
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if ( (cutVer == 0) || (CURRVERSION < cutVer) )
            {
                cutVer = CURRVERSION;
            }

            if( BASEVERSION > cutVer ) 
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = srcBuf.readUInt32( ref dwID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt8( ref bType);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt8( ref bStarLevel);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32( ref dwDropID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt8( ref bSpecial);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }


            TransferData();
            return iRet;
        }
    }
}


namespace ResData
{
    /// <summary>
    /// Holds an ID, a byte type, an unsigned rate and two byte bounds, bBegin and bEnd, with no
    /// check here on how the bounds relate.
    /// </summary>
    public class RichManBoradRuleCfg
    {
        public uint dwID;
        public byte bType;
        public uint dwRate;
        public byte bBegin;
        public byte bEnd;

        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;

        void TransferData()
        {
        }
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;



            return iRet;
        }
        
        /// <summary>
        /// Decodes the five fields in declaration order, returning the first reader error.
        /// </summary>
        public TdrError.ErrorType unpack( ref TdrReadBuf srcBuf, uint cutVer ) 
        { 
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if ( (cutVer == 0) || (CURRVERSION < cutVer) )
            {
                cutVer = CURRVERSION;
            }

            if( BASEVERSION > cutVer ) 
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = srcBuf.readUInt32( ref dwID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt8( ref bType);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32( ref dwRate);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt8( ref bBegin);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt8( ref bEnd);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }


            TransferData();
            return iRet;
        }
    }
}


namespace ResData
{
    /// <summary>
    /// A signed key/value pair; unlike the other records here, both fields are signed integers.
    /// </summary>
    public class RichManConstValueConf
    {
        public int iId;
        public int iValue;

        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;

        void TransferData()
        {
        }
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;



            return iRet;
        }
        
        public TdrError.ErrorType unpack( ref TdrReadBuf srcBuf, uint cutVer ) 
        { 
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if ( (cutVer == 0) || (CURRVERSION < cutVer) )
            {
                cutVer = CURRVERSION;
            }

            if( BASEVERSION > cutVer ) 
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // readInt32 is used instead of readUInt32 because the fields are int, so negative
            // values decode as negatives rather than as large unsigned numbers.
            iRet = srcBuf.readInt32( ref iId);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readInt32( ref iValue);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }


            TransferData();
            return iRet;
        }
    }
}
