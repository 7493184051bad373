/*
 * Decodes configuration records from a TDR read buffer. A single monster entry, an array of ten
 * monster entries, a record with two validated strings, and an array of four award entries are
 * each read in declaration order. Every unpack normalizes the cut version, returns on the first
 * failed read, and finishes with TransferData. TransferData turns the raw string bytes into UTF-8
 * strings only after all reads have succeeded. Composite records create their elements in the
 * constructor and pass the same cut version to each element's unpack.
 */
using Assets.Plugins.Common;

namespace ResData
{
    // 指令怪的单位配置
    public class ResRehearsalMonsterConf {
    
        /// <summary>
        /// Both constants are 1, so unpack normalizes any requested version, including 0, to 1, and
        /// the base-version check passes.
        /// </summary>
        static public readonly uint BASEVERSION = 1;
        static public readonly uint CURRVERSION = 1;
    
        public int iID;    // CSV 列名: "怪物ID"
        public int iLevel;    // CSV 列名: "怪物等级"
        public short nDefaultMatrix;    // CSV 列名: "阵眼"

        
        
        // 将从byte[]换成strUTF8的函数调用独立出来，以避免无netcache时进入死循环
        private void TransferData()
        {
        }

        
        public ResRehearsalMonsterConf()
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
            
            // A monster entry is read as int32 ID, int32 level, then int16 matrix value, in that
            // order.
            ret = srcBuf.readInt32(ref iID);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return ret;
            }
            
            ret = srcBuf.readInt32(ref iLevel);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return ret;
            }
            
            ret = srcBuf.readInt16(ref nDefaultMatrix);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return ret;
            }
            
            TransferData();
            return ret;
        }
        
    }
    
    // 指令怪的设置配置
    public class ResRehearsalPlayerMonsterConf {
    
        static public readonly uint BASEVERSION = 1;
        static public readonly uint CURRVERSION = 1;
    
        public uint dwID;    // CSV 列名: "ID"
        public ResRehearsalMonsterConf[] astMonsters;    // CSV 列名: "0级怪物", "0级怪物等级", "0级怪物阵眼", "1级怪物", "1级怪物等级", "1级怪物阵眼", "2级怪物", "2级怪物等级", "2级怪物阵眼", "3级怪物", "3级怪物等级", "3级怪物阵眼", "4级怪物", "4级怪物等级", "4级怪物阵眼", "5级怪物", "5级怪物等级", "5级怪物阵眼", "6级怪物", "6级怪物等级", "6级怪物阵眼", "7级怪物", "7级怪物等级", "7级怪物阵眼", "8级怪物", "8级怪物等级", "8级怪物阵眼", "9级怪物", "9级怪物等级", "9级怪物阵眼"

        
        
        // 将从byte[]换成strUTF8的函数调用独立出来，以避免无netcache时进入死循环
        private void TransferData()
        {
        }

        
        public ResRehearsalPlayerMonsterConf()
        {
            // Ten monster entries are created here, one for each level column group 0 to 9, so
            // unpack can fill them in place.
            astMonsters = new ResRehearsalMonsterConf[10];
            for (int i = 0; i < 10; ++i ) {
                astMonsters[i] = new ResRehearsalMonsterConf();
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
            
            ret = srcBuf.readUInt32(ref dwID);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return ret;
            }
            
            // After the uint32 ID come ten entries of three values each, thirty values in all,
            // matching the column list. A failure at entry i leaves entries i onward partly or
            // wholly unread.
            for (int i = 0; i < 10; ++i) {
                ret = astMonsters[i].unpack(ref srcBuf, cutVer);
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                    return ret;
                }
            }
            
            TransferData();
            return ret;
        }
        
    }
    
    // 指令怪的章节描述配置
    public class ResRehearsalSectionDescConf {
    
        static public readonly uint BASEVERSION = 1;
        static public readonly uint CURRVERSION = 1;
    
        public int iID;    // CSV 列名: "ID"
        private byte[] szSectionName_ByteArray;    // CSV 列名: "章节名称"
        private byte[] szSectionGuide_ByteArray;    // CSV 列名: "引导语"

        /// <summary>
        /// Both caps include the terminator, which allows up to 31 content bytes for the name and
        /// 511 for the guide text.
        /// </summary>
        static public readonly uint LENGTH_szSectionName = 32;
        public string szSectionName;     // 章节名称
        static public readonly uint LENGTH_szSectionGuide = 512;
        public string szSectionGuide;     // 引导语
        
        
        // 将从byte[]换成strUTF8的函数调用独立出来，以避免无netcache时进入死循环
        private void TransferData()
        {
            // Called only at the end of a fully successful unpack. It converts both byte arrays to
            // strings and then releases the arrays.
            szSectionName = StringOperator.ToUtf8String(szSectionName_ByteArray);
            szSectionName_ByteArray = null;

            szSectionGuide = StringOperator.ToUtf8String(szSectionGuide_ByteArray);
            szSectionGuide_ByteArray = null;
            
        }

        
        public ResRehearsalSectionDescConf()
        {
            // The one-byte arrays give unpack a starting length. The public strings stay empty
            // until a complete decode.
            szSectionName_ByteArray = new byte[1];
            szSectionGuide_ByteArray = new byte[1];
            szSectionName = string.Empty;
            szSectionGuide = string.Empty;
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
            
            // The int32 ID comes first, then two length-prefixed strings: section name, then guide
            // text.
            ret = srcBuf.readInt32(ref iID);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return ret;
            }
            
            {
                // The count includes the terminator and must not exceed the bytes left in the
                // buffer.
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
                
                // The array grows only when the count is larger than it and no more than 32. For
                // example, a count of 12 allocates 12 bytes, while 33 returns
                // TDR_ERR_STR_LEN_TOO_BIG.
                if ( (int)hlen > szSectionName_ByteArray.GetLength(0) )
                {
                    if ( hlen <= LENGTH_szSectionName )
                    {
                         szSectionName_ByteArray = new byte[hlen];
                    }
                    else
                    {
                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                    }
                }

                // A zero count is rejected here because it never triggers the growth branch.
                if ( 1 > hlen )
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
                }
                
                ret = srcBuf.readCString(ref szSectionName_ByteArray, (int)hlen);
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
                
                
                // The final counted byte must be zero, and the cstrlen-derived length plus one
                // must equal the count. For example, a 10-byte field with a cstrlen of 4 gives 5 ≠
                // 10, so the read returns TDR_ERR_STR_LEN_CONFLICT.
                if (szSectionName_ByteArray[((int)hlen) - 1] != 0)
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
                
                int cstrlen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szSectionName_ByteArray) + 1;
                
                if (hlen != cstrlen)
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
                
            }
            
            {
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
                
                // The guide uses the same rules with a 512-byte cap. For example, a count of 300
                // allocates 300 bytes, while 513 returns TDR_ERR_STR_LEN_TOO_BIG.
                if ( (int)hlen > szSectionGuide_ByteArray.GetLength(0) )
                {
                    if ( hlen <= LENGTH_szSectionGuide )
                    {
                         szSectionGuide_ByteArray = new byte[hlen];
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
                
                ret = srcBuf.readCString(ref szSectionGuide_ByteArray, (int)hlen);
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
                
                
                // The terminator and length checks match the name field. A guide whose declared
                // count disagrees with its content is rejected before any conversion.
                if (szSectionGuide_ByteArray[((int)hlen) - 1] != 0)
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
                
                int cstrlen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szSectionGuide_ByteArray) + 1;
                
                if (hlen != cstrlen)
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
                
            }
            
            // Both strings are converted together here. An error in the guide leaves szSectionName
            // at its earlier value as well.
            TransferData();
            return ret;
        }
        
    }
    
    // 描述指令怪章节的首杀掉落奖励配置
    public class ResRehearsalClearAwardConf {
    
        static public readonly uint BASEVERSION = 1;
        static public readonly uint CURRVERSION = 1;
    
        public int iID;    // CSV 列名: "本章节ID"
        public ResAward[] astAward;    // CSV 列名: "下一级奖励", "第二级奖励", "第三级奖励", "第四级奖励"

        
        
        // 将从byte[]换成strUTF8的函数调用独立出来，以避免无netcache时进入死循环
        private void TransferData()
        {
        }

        
        public ResRehearsalClearAwardConf()
        {
            // Four award entries are created so that unpack can call each one's unpack in place.
            astAward = new ResAward[4];
            for (int i = 0; i < 4; ++i ) {
                astAward[i] = new ResAward();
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
            
            ret = srcBuf.readInt32(ref iID);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return ret;
            }
            
            for (int i = 0; i < 4; ++i) {
                // After the int32 ID, the four awards are read in index order with the normalized
                // cut version. The first failing award's code is returned unchanged.
                ret = astAward[i].unpack(ref srcBuf, cutVer);
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                    return ret;
                }
            }
            
            TransferData();
            return ret;
        }
        
    }
}
