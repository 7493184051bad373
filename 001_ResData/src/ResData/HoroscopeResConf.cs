/*
 * Defines fixed-layout configuration records and decodes each one from a TDR read buffer. For
 * every record, unpack first settles the cut version, then reads the fields in declaration order
 * and returns the first error code it meets, so a record fails as a whole. String fields arrive as
 * length-prefixed, zero-terminated byte runs held in private arrays. They are checked against a
 * per-field cap and turned into public UTF-8 strings only in the final TransferData call. Records
 * that contain arrays of other records create every element in their constructor, and unpack then
 * fills those elements in index order with the same cut version.
 */
using Assets.Plugins.Common;

namespace ResData
{
    // 天象星座列表配置
    public class HoroscopeStarSkyConf {
    
        /// <summary>
        /// unpack compares the requested cut version against these two constants. With both at 1,
        /// every requested version ends up as 1.
        /// </summary>
        static public readonly uint BASEVERSION = 1;
        static public readonly uint CURRVERSION = 1;
    
        /// <summary>
        /// The wire order is dwID, name, texture path, then the five floats. unpack must read them
        /// in exactly this sequence.
        /// </summary>
        public uint dwID;    // CSV 列名: "编号"
        /// <summary>
        /// These hold the raw bytes, including the terminating zero, between the read and
        /// TransferData. TransferData sets both to null once the public strings are filled.
        /// </summary>
        private byte[] szName_ByteArray;    // CSV 列名: "星座名称"
        private byte[] szTexturePath_ByteArray;    // CSV 列名: "贴图路径"
        public float fOffsetX;    // CSV 列名: "散点贴图界面左上角以720p为基准的X轴偏移"
        public float fOffsetY;    // CSV 列名: "散点贴图界面左上角以720p为基准的Y轴偏移"
        public float fScaleX;    // CSV 列名: "缩放比例X"
        public float fScaleY;    // CSV 列名: "缩放比例Y"
        public float fRotation;    // CSV 列名: "旋转角度"

        /// <summary>
        /// The cap includes the terminator. A length prefix of 32 is accepted, which leaves at most
        /// 31 content bytes; a prefix of 33 returns TDR_ERR_STR_LEN_TOO_BIG.
        /// </summary>
        static public readonly uint LENGTH_szName = 32;
        public string szName;     // 星座名称
        static public readonly uint LENGTH_szTexturePath = 64;
        public string szTexturePath;     // 贴图路径
        
        
        // 将从byte[]换成strUTF8的函数调用独立出来，以避免无netcache时进入死循环
        private void TransferData()
        {
            // Runs only after every field of unpack has been read without error. So szName and
            // szTexturePath change only when the whole record decoded.
            szName = StringOperator.ToUtf8String(szName_ByteArray);
            szName_ByteArray = null;

            szTexturePath = StringOperator.ToUtf8String(szTexturePath_ByteArray);
            szTexturePath_ByteArray = null;
            
        }

        
        public HoroscopeStarSkyConf()
        {
            // One-byte placeholders give unpack a length to compare against. unpack allocates an
            // exact-size array whenever a prefix asks for more than the current array holds.
            szName_ByteArray = new byte[1];
            szTexturePath_ByteArray = new byte[1];
            szName = string.Empty;
            szTexturePath = string.Empty;
        }
        
        /// <summary>
        /// Returns success without touching any field. Defaults come from the constructor alone.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType construct() {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack( ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer ) {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            
            // The requested version is normalized before use. For example, 0 becomes 1, 7 becomes
            // 1 because it is above CURRVERSION, and 1 stays 1.
            if ((0 == cutVer) || (CURRVERSION < cutVer)) {
                cutVer = CURRVERSION;
            }
            
            // This rejects a normalized version older than the record's base. With BASEVERSION at
            // 1 and normalization giving 1, the check passes.
            if (BASEVERSION > cutVer) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
            // Each read goes through the same pattern: any code other than TDR_NO_ERROR is
            // returned at once, and the later fields are left as they were.
            ret = srcBuf.readUInt32(ref dwID);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return ret;
            }
            
            {
                // A string is sent as a uint32 byte count that covers the terminator, followed by
                // that many bytes. For "Aries" the count is 6.
                uint hlen = 0;
                ret = srcBuf.readUInt32(ref hlen);
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
                // The count must fit in what is left of the buffer. Otherwise the read stops with
                // TDR_ERR_SHORT_BUF_FOR_READ before any string bytes are taken.
                if ((int)hlen > srcBuf.getLeftSize()) 
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
                }
                
                // The array is replaced only when the count exceeds its current length, and only
                // up to the cap. For example, a count of 20 against the one-byte array allocates
                // 20 bytes, while 40 returns TDR_ERR_STR_LEN_TOO_BIG.
                if ( (int)hlen > szName_ByteArray.GetLength(0) )
                {
                    if ( hlen <= LENGTH_szName )
                    {
                         szName_ByteArray = new byte[hlen];
                    }
                    else
                    {
                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                    }
                }

                // A count of 0 passes the size checks above because it does not exceed the array,
                // so it is rejected here. Every string needs at least its terminator.
                if ( 1 > hlen )
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
                }
                
                // Reads exactly the number of bytes given by the prefix into the array.
                ret = srcBuf.readCString(ref szName_ByteArray, (int)hlen);
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
                
                
                // The last counted byte must be the zero terminator. For the six bytes of "Aries"
                // plus the terminator, index 5 must hold 0.
                if (szName_ByteArray[((int)hlen) - 1] != 0)
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
                
                // The length from cstrlen, plus one for the terminator, must equal the prefix. If
                // cstrlen reports 2 for a six-byte field, then 3 ≠ 6 and the read returns
                // TDR_ERR_STR_LEN_CONFLICT.
                int cstrlen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szName_ByteArray) + 1;
                
                if (hlen != cstrlen)
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
                
            }
            
            {
                // The texture path uses the same prefix and validation as the name, with its own
                // array and a cap of 64 bytes including the terminator.
                uint hlen = 0;
                ret = srcBuf.readUInt32(ref hlen);
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
                if ((int)hlen > srcBuf.getLeftSize()) 
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
                }
                
                // For example, a path prefix of 50 against the one-byte array allocates 50 bytes,
                // and a prefix of 65 returns TDR_ERR_STR_LEN_TOO_BIG.
                if ( (int)hlen > szTexturePath_ByteArray.GetLength(0) )
                {
                    if ( hlen <= LENGTH_szTexturePath )
                    {
                         szTexturePath_ByteArray = new byte[hlen];
                    }
                    else
                    {
                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                    }
                }

                if ( 1 > hlen )
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
                }
                
                ret = srcBuf.readCString(ref szTexturePath_ByteArray, (int)hlen);
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
                
                
                if (szTexturePath_ByteArray[((int)hlen) - 1] != 0)
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
                
                int cstrlen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szTexturePath_ByteArray) + 1;
                
                if (hlen != cstrlen)
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
                
            }
            
            // The five layout floats follow the two strings in a fixed order: X offset, Y offset,
            // X scale, Y scale, rotation.
            ret = srcBuf.readFloat(ref fOffsetX);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return ret;
            }
            
            ret = srcBuf.readFloat(ref fOffsetY);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return ret;
            }
            
            ret = srcBuf.readFloat(ref fScaleX);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return ret;
            }
            
            ret = srcBuf.readFloat(ref fScaleY);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return ret;
            }
            
            ret = srcBuf.readFloat(ref fRotation);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return ret;
            }
            
            // Reached only when every read succeeded. If the method returned earlier, the byte
            // arrays may hold fresh bytes while the public strings still show the previous values.
            TransferData();
            return ret;
        }
        
    }
    
    // 描述天象阶段10每个Boss阶段的首杀配置
    public class HoroscopeFirstKillBossSectionConf {
    
        /// <summary>
        /// The same version rule applies as in the star-sky record. This record carries only three
        /// uint32 fields and no strings.
        /// </summary>
        static public readonly uint BASEVERSION = 1;
        static public readonly uint CURRVERSION = 1;
    
        public uint dwDungeonID;    // CSV 列名: "阶段ID"
        public uint dwHitType;    // CSV 列名: "击中类型"
        public uint dwDropID;    // CSV 列名: "掉落包ID"

        
        
        // 将从byte[]换成strUTF8的函数调用独立出来，以避免无netcache时进入死循环
        private void TransferData()
        {
        }

        
        public HoroscopeFirstKillBossSectionConf()
        {
        }
        
        public tsf4g_tdr_csharp.TdrError.ErrorType construct() {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack( ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer ) {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            
            if ((0 == cutVer) || (CURRVERSION < cutVer)) {
                cutVer = CURRVERSION;
            }
            
            if (BASEVERSION > cutVer) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
            // The record is three uint32 values read back to back: stage ID, hit type, drop
            // package ID.
            ret = srcBuf.readUInt32(ref dwDungeonID);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return ret;
            }
            
            ret = srcBuf.readUInt32(ref dwHitType);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return ret;
            }
            
            ret = srcBuf.readUInt32(ref dwDropID);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return ret;
            }
            
            // With no string fields there is nothing to convert. The call still comes last and
            // returns the success code.
            TransferData();
            return ret;
        }
        
    }
    
    // 描述各个章节UP结算的选择题奖励的配置
    public class SectionEndSelectorAwardConf {
    
        /// <summary>
        /// This record is five uint32 fields with no strings and no nested records.
        /// </summary>
        static public readonly uint BASEVERSION = 1;
        static public readonly uint CURRVERSION = 1;
    
        public uint dwSectionID;    // CSV 列名: "章节ID"
        public uint dwSelectorID;    // CSV 列名: "选择题ID"
        public uint dwSelectorCorrectValue;    // CSV 列名: "答对题数"
        public uint dwHitDrop;    // CSV 列名: "与天象一致奖励"
        public uint dwHitMissDrop;    // CSV 列名: "与天象未一致奖励"

        
        
        // 将从byte[]换成strUTF8的函数调用独立出来，以避免无netcache时进入死循环
        private void TransferData()
        {
        }

        
        public SectionEndSelectorAwardConf()
        {
        }
        
        public tsf4g_tdr_csharp.TdrError.ErrorType construct() {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack( ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer ) {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            
            if ((0 == cutVer) || (CURRVERSION < cutVer)) {
                cutVer = CURRVERSION;
            }
            
            if (BASEVERSION > cutVer) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
            // The read order is section ID, selector ID, correct-answer count, reward when
            // matching, and reward when not matching.
            ret = srcBuf.readUInt32(ref dwSectionID);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return ret;
            }
            
            ret = srcBuf.readUInt32(ref dwSelectorID);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return ret;
            }
            
            ret = srcBuf.readUInt32(ref dwSelectorCorrectValue);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return ret;
            }
            
            ret = srcBuf.readUInt32(ref dwHitDrop);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return ret;
            }
            
            ret = srcBuf.readUInt32(ref dwHitMissDrop);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return ret;
            }
            
            TransferData();
            return ret;
        }
        
    }
    
    // 描述天象阶段中各章节各轮次的首杀配置
    public class FirstKillDungeonSectionConf {
    
        static public readonly uint BASEVERSION = 1;
        static public readonly uint CURRVERSION = 1;
    
        public uint dwDungeonID;    // CSV 列名: "阶段ID"
        public uint dwRandomID;    // CSV 列名: "随机ID"
        public uint[] SectionIDList;    // CSV 列名: "0级关卡ID", "1级关卡ID", "2级关卡ID", "3级关卡ID", "4级关卡ID"

        
        
        // 将从byte[]换成strUTF8的函数调用独立出来，以避免无netcache时进入死循环
        private void TransferData()
        {
        }

        
        public FirstKillDungeonSectionConf()
        {
            // The array is sized up front because unpack writes each slot through a ref. Without
            // it, unpack would have no element to read into.
            SectionIDList = new uint[5];
        }
        
        public tsf4g_tdr_csharp.TdrError.ErrorType construct() {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack( ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer ) {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            
            if ((0 == cutVer) || (CURRVERSION < cutVer)) {
                cutVer = CURRVERSION;
            }
            
            if (BASEVERSION > cutVer) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
            ret = srcBuf.readUInt32(ref dwDungeonID);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return ret;
            }
            
            ret = srcBuf.readUInt32(ref dwRandomID);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return ret;
            }
            
            // Exactly five uint32 values follow the two IDs, one per level 0 to 4. The first
            // failed read returns, and the later slots keep their old values.
            for (int i = 0; i < 5; ++i) {
                ret = srcBuf.readUInt32(ref SectionIDList[i]);
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                    return ret;
                }
                
            }
            
            TransferData();
            return ret;
        }
        
    }
    
    // 描述天象阶段10中各章节首杀奖励的配置
    public class HoroscopeFirstShootSectionAwardConf {
    
        /// <summary>
        /// This record is two uint32 fields: stage ID then stage reward drop.
        /// </summary>
        static public readonly uint BASEVERSION = 1;
        static public readonly uint CURRVERSION = 1;
    
        public uint dwDungeonID;    // CSV 列名: "阶段ID"
        public uint dwBossDropID;    // CSV 列名: "阶段奖励"

        
        
        // 将从byte[]换成strUTF8的函数调用独立出来，以避免无netcache时进入死循环
        private void TransferData()
        {
        }

        
        public HoroscopeFirstShootSectionAwardConf()
        {
        }
        
        public tsf4g_tdr_csharp.TdrError.ErrorType construct() {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack( ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer ) {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            
            if ((0 == cutVer) || (CURRVERSION < cutVer)) {
                cutVer = CURRVERSION;
            }
            
            if (BASEVERSION > cutVer) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
            // Stage ID is read first, then the boss drop ID. A failure on the first read leaves
            // both fields unchanged.
            ret = srcBuf.readUInt32(ref dwDungeonID);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return ret;
            }
            
            ret = srcBuf.readUInt32(ref dwBossDropID);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return ret;
            }
            
            TransferData();
            return ret;
        }
        
    }
    
    // 描述天象阶段10中各章节基础信息的配置
    public class HoroscopeFirstShootSectionBasicConf {
    
        /// <summary>
        /// Besides being read on its own, this record is the element type of astBossSectionList. As
        /// an element it accounts for one uint32 in the parent's layout.
        /// </summary>
        static public readonly uint BASEVERSION = 1;
        static public readonly uint CURRVERSION = 1;
    
        public uint dwSectionID;    // CSV 列名: "章节ID"

        
        
        // 将从byte[]换成strUTF8的函数调用独立出来，以避免无netcache时进入死循环
        private void TransferData()
        {
        }

        
        public HoroscopeFirstShootSectionBasicConf()
        {
        }
        
        public tsf4g_tdr_csharp.TdrError.ErrorType construct() {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack( ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer ) {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            
            if ((0 == cutVer) || (CURRVERSION < cutVer)) {
                cutVer = CURRVERSION;
            }
            
            if (BASEVERSION > cutVer) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
            // The single section ID is the record's entire payload.
            ret = srcBuf.readUInt32(ref dwSectionID);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return ret;
            }
            
            TransferData();
            return ret;
        }
        
    }
    
    // 描述天象阶段10中各个章节的配置
    public class HoroscopeFirstShootSectionConf {
    
        static public readonly uint BASEVERSION = 1;
        static public readonly uint CURRVERSION = 1;
    
        public uint dwDungeonID;    // CSV 列名: "阶段ID"
        public uint dwSelectorID;    // CSV 列名: "选择题ID"
        public uint dwBossDropID;    // CSV 列名: "阶段奖励"
        public HoroscopeFirstShootSectionBasicConf[] astBossSectionList;    // CSV 列名: "Boss0章节ID组", "Boss1章节ID组", "Boss2章节ID组", "Boss3章节ID组"

        
        
        // 将从byte[]换成strUTF8的函数调用独立出来，以避免无netcache时进入死循环
        private void TransferData()
        {
        }

        
        public HoroscopeFirstShootSectionConf()
        {
            // All four elements exist before unpack runs. unpack calls each element's unpack
            // directly and creates none itself.
            astBossSectionList = new HoroscopeFirstShootSectionBasicConf[4];
            for (int i = 0; i < 4; ++i ) {
                astBossSectionList[i] = new HoroscopeFirstShootSectionBasicConf();
            }
        }
        
        public tsf4g_tdr_csharp.TdrError.ErrorType construct() {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack( ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer ) {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            
            if ((0 == cutVer) || (CURRVERSION < cutVer)) {
                cutVer = CURRVERSION;
            }
            
            if (BASEVERSION > cutVer) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
            ret = srcBuf.readUInt32(ref dwDungeonID);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return ret;
            }
            
            ret = srcBuf.readUInt32(ref dwSelectorID);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return ret;
            }
            
            ret = srcBuf.readUInt32(ref dwBossDropID);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return ret;
            }
            
            // Each of the four boss section records is unpacked with the cut version already
            // normalized here. The full layout is three uint32 header fields, then four section
            // IDs, seven values in all.
            for (int i = 0; i < 4; ++i) {
                ret = astBossSectionList[i].unpack(ref srcBuf, cutVer);
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                    return ret;
                }
            }
            
            TransferData();
            return ret;
        }
        
    }
    
    // 描述各个章节UP的选择题配置
    public class SectionSelectorConf {
    
        /// <summary>
        /// This record is five uint32 fields read in declaration order, with no strings.
        /// </summary>
        static public readonly uint BASEVERSION = 1;
        static public readonly uint CURRVERSION = 1;
    
        public uint dwSectionID;    // CSV 列名: "章节ID"
        public uint dwSelectorID;    // CSV 列名: "所属主题ID"
        public uint dwChoiceID;    // CSV 列名: "选项ID"
        public uint dwHitDropID;    // CSV 列名: "与天象一致奖励选项掉落包ID"
        public uint dwHitMissDropID;    // CSV 列名: "与天象未一致奖励选项掉落包ID"

        
        
        // 将从byte[]换成strUTF8的函数调用独立出来，以避免无netcache时进入死循环
        private void TransferData()
        {
        }

        
        public SectionSelectorConf()
        {
        }
        
        public tsf4g_tdr_csharp.TdrError.ErrorType construct() {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack( ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer ) {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            
            if ((0 == cutVer) || (CURRVERSION < cutVer)) {
                cutVer = CURRVERSION;
            }
            
            if (BASEVERSION > cutVer) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
            // The read order is section ID, theme ID, choice ID, drop when matching, and drop when
            // not matching. The first error ends the read.
            ret = srcBuf.readUInt32(ref dwSectionID);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return ret;
            }
            
            ret = srcBuf.readUInt32(ref dwSelectorID);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return ret;
            }
            
            ret = srcBuf.readUInt32(ref dwChoiceID);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return ret;
            }
            
            ret = srcBuf.readUInt32(ref dwHitDropID);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return ret;
            }
            
            ret = srcBuf.readUInt32(ref dwHitMissDropID);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return ret;
            }
            
            TransferData();
            return ret;
        }
        
    }
}
