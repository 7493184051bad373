/*
 * Decodes a hall activity button definition and its list of sub-menu items from a TdrReadBuf.
 * ResShowHallActivityButtonConfig.unpack reads three single-byte fields, two length-prefixed
 * strings, a 16-bit unlock type and a third string. It then hands the same buffer to
 * HallSubMenuItemList.unpack, which reads a count and unpacks up to seven HallSubMenuItem records.
 * Each level keeps its raw string bytes in private arrays and converts them to UTF-8 strings in
 * TransferData only after all its own reads succeed. The first error at any level is returned
 * upward and stops the whole decode.
 */
using System;
using Assets.Plugins.Common;
using tsf4g_tdr_csharp;



namespace ResData

{
    /// <summary>
    /// Holds one sub-menu entry, read in the order bSubMenuFunc, szSubMenuIcon, szSubMenuName,
    /// wSubMenuUnlockType, szSubMenuNodeName. HallSubMenuItemList creates and unpacks these
    /// entries.
    /// </summary>
    public class HallSubMenuItem
    {
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public byte bSubMenuFunc;
        /// <summary>
        /// The largest byte count accepted for szSubMenuIcon, terminator included; the name and
        /// node-name strings use the same 32-byte limit.
        /// </summary>
        public static readonly UInt32 LENGTH_szSubMenuIcon = 32;
        private byte[] szSubMenuIcon_ByteArray;
        public static readonly UInt32 LENGTH_szSubMenuName = 32;
        private byte[] szSubMenuName_ByteArray;
        public UInt16 wSubMenuUnlockType;
        public static readonly UInt32 LENGTH_szSubMenuNodeName = 32;
        private byte[] szSubMenuNodeName_ByteArray;
        public string szSubMenuIcon;
        public string szSubMenuName;
        public string szSubMenuNodeName;
        public HallSubMenuItem ()
        {
            // One-byte starting arrays mean any string prefix above 1 allocates a new array of
            // exactly that size.
            szSubMenuIcon_ByteArray = new byte[1];
            szSubMenuName_ByteArray = new byte[1];
            szSubMenuNodeName_ByteArray = new byte[1];
            // Strings start empty rather than null, and stay empty if unpack fails.
            szSubMenuIcon = string.Empty;
            szSubMenuName = string.Empty;
            szSubMenuNodeName = string.Empty;
        }
        /// <summary>
        /// Called as unpack's last step; it converts each raw array with
        /// StringOperator.ToUtf8String and then releases it.
        /// </summary>
        void TransferData()
        {
            szSubMenuIcon = StringOperator.ToUtf8String(szSubMenuIcon_ByteArray); szSubMenuIcon_ByteArray = null;
            szSubMenuName = StringOperator.ToUtf8String(szSubMenuName_ByteArray); szSubMenuName_ByteArray = null;
            szSubMenuNodeName = StringOperator.ToUtf8String(szSubMenuNodeName_ByteArray); szSubMenuNodeName_ByteArray = null;
        }
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            
            return iRet;
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
            
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            // 0 or any value above CURRVERSION is replaced by CURRVERSION. Both constants are 1,
            // so cutVer is 1 from here on.
            if ((0 == cutVer) || (CURRVERSION < cutVer) ) cutVer = CURRVERSION;

            if (BASEVERSION > cutVer) return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

            // Fields are read strictly in declaration order, and this single byte comes first with
            // no length prefix.
            iRet = srcBuf.readUInt8(ref bSubMenuFunc);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR) { return iRet; }
            
            // String layout: an unsigned 32-bit byte count that includes the zero terminator, then
            // the bytes themselves.
            UInt32 szSubMenuIcon_ByteLength = 0;
            iRet = srcBuf.readUInt32(ref szSubMenuIcon_ByteLength);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR) { return iRet; }
            // Rejects a count larger than the unread part of the buffer before allocating.
            if (szSubMenuIcon_ByteLength > srcBuf.getLeftSize()) { return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ; }
            if (szSubMenuIcon_ByteLength > szSubMenuIcon_ByteArray.GetLength(0))
            {
                // Example: a count of 10 allocates ten bytes, while 33 exceeds the 32-byte limit
                // and yields TDR_ERR_STR_LEN_TOO_BIG.
                if (szSubMenuIcon_ByteLength <= LENGTH_szSubMenuIcon) { szSubMenuIcon_ByteArray = new byte[szSubMenuIcon_ByteLength]; }
                else { return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG; }
            }
            // A count of 0 cannot hold the terminator and is refused.
            if ( 1 > szSubMenuIcon_ByteLength) { return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL; }
            iRet = srcBuf.readCString(ref szSubMenuIcon_ByteArray, (int)szSubMenuIcon_ByteLength);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR) { return iRet; }
            // The last byte must be 0, and cstrlen plus one must equal the count, so a count of 10
            // needs cstrlen to report 9. Any mismatch returns TDR_ERR_STR_LEN_CONFLICT.
            if ( szSubMenuIcon_ByteArray[szSubMenuIcon_ByteLength - 1] != 0 ) { return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT; }
            if ( szSubMenuIcon_ByteLength != (TdrTypeUtil.cstrlen(szSubMenuIcon_ByteArray) + 1) ) { return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT; }
            
            UInt32 szSubMenuName_ByteLength = 0;
            iRet = srcBuf.readUInt32(ref szSubMenuName_ByteLength);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR) { return iRet; }
            if (szSubMenuName_ByteLength > srcBuf.getLeftSize()) { return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ; }
            if (szSubMenuName_ByteLength > szSubMenuName_ByteArray.GetLength(0))
            {
                if (szSubMenuName_ByteLength <= LENGTH_szSubMenuName) { szSubMenuName_ByteArray = new byte[szSubMenuName_ByteLength]; }
                else { return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG; }
            }
            if ( 1 > szSubMenuName_ByteLength) { return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL; }
            iRet = srcBuf.readCString(ref szSubMenuName_ByteArray, (int)szSubMenuName_ByteLength);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR) { return iRet; }
            if ( szSubMenuName_ByteArray[szSubMenuName_ByteLength - 1] != 0 ) { return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT; }
            if ( szSubMenuName_ByteLength != (TdrTypeUtil.cstrlen(szSubMenuName_ByteArray) + 1) ) { return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT; }
            
            // The unlock type is read between the name and node-name strings, matching the data
            // layout.
            iRet = srcBuf.readUInt16(ref wSubMenuUnlockType);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR) { return iRet; }
            
            UInt32 szSubMenuNodeName_ByteLength = 0;
            iRet = srcBuf.readUInt32(ref szSubMenuNodeName_ByteLength);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR) { return iRet; }
            if (szSubMenuNodeName_ByteLength > srcBuf.getLeftSize()) { return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ; }
            if (szSubMenuNodeName_ByteLength > szSubMenuNodeName_ByteArray.GetLength(0))
            {
                if (szSubMenuNodeName_ByteLength <= LENGTH_szSubMenuNodeName) { szSubMenuNodeName_ByteArray = new byte[szSubMenuNodeName_ByteLength]; }
                else { return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG; }
            }
            if ( 1 > szSubMenuNodeName_ByteLength) { return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL; }
            iRet = srcBuf.readCString(ref szSubMenuNodeName_ByteArray, (int)szSubMenuNodeName_ByteLength);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR) { return iRet; }
            if ( szSubMenuNodeName_ByteArray[szSubMenuNodeName_ByteLength - 1] != 0 ) { return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT; }
            if ( szSubMenuNodeName_ByteLength != (TdrTypeUtil.cstrlen(szSubMenuNodeName_ByteArray) + 1) ) { return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT; }
            
            TransferData ();
            return iRet;
        }
    }

    /// <summary>
    /// Holds a counted array of HallSubMenuItem. wCount, not astList.Length, tells how many entries
    /// came from the buffer.
    /// </summary>
    public class HallSubMenuItemList
    {
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public UInt16 wCount;
        public HallSubMenuItem[] astList;
        public HallSubMenuItemList ()
        {
            // Starts with one ready item so the array is never null before unpack.
            astList = new HallSubMenuItem[1];
            astList[0] = new HallSubMenuItem();
        }
        void TransferData()
        {
        }
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            
            return iRet;
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
            
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if ((0 == cutVer) || (CURRVERSION < cutVer) ) cutVer = CURRVERSION;

            if (BASEVERSION > cutVer) return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

            // The count is an unsigned 16-bit value, and anything above 7 is rejected with
            // TDR_ERR_REFER_SURPASS_COUNT before any item is built.
            iRet = srcBuf.readUInt16(ref wCount);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR) { return iRet; }
            if (7 < wCount) { return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT; }
            // Example: a wCount of 3 replaces the one-item array with three new items. A wCount of
            // 0 or 1 keeps the constructor's array, so at 0 astList still holds one unread default
            // item.
            if (astList.Length < wCount)
            {
                astList = new HallSubMenuItem[wCount];
                for (int i=0; i<wCount; ++i)
                    astList[i] = new HallSubMenuItem();
            }

            // Items are read back to back from the same buffer with the already normalised cutVer.
            // A failing item stops the loop, and the items before it stay filled.
            for (int i=0; i<wCount; ++i)
            {
                iRet = astList[i].unpack(ref srcBuf, cutVer);
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return iRet;
                    }
            }
            
            // Does nothing here, as the list has no string fields.
            TransferData ();
            return iRet;
        }
    }

    /// <summary>
    /// Top-level button record: three byte fields, three strings around wUnlockType, then the
    /// nested stSubMenuList, all read from one buffer in that order.
    /// </summary>
    public class ResShowHallActivityButtonConfig
    {
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public byte bID;
        public byte bPositionIndex;
        public byte bButtonFunc;
        /// <summary>
        /// Each of the three strings here accepts at most 32 bytes, including its terminator.
        /// </summary>
        public static readonly UInt32 LENGTH_szButtonIcon = 32;
        private byte[] szButtonIcon_ByteArray;
        public static readonly UInt32 LENGTH_szButtonName = 32;
        private byte[] szButtonName_ByteArray;
        public UInt16 wUnlockType;
        public static readonly UInt32 LENGTH_szCondtionNodeName = 32;
        private byte[] szCondtionNodeName_ByteArray;
        /// <summary>
        /// Created in the constructor and filled by its own unpack at the end of this record's
        /// unpack.
        /// </summary>
        public HallSubMenuItemList stSubMenuList;
        public string szButtonIcon;
        public string szButtonName;
        public string szCondtionNodeName;
        public ResShowHallActivityButtonConfig ()
        {
            szButtonIcon_ByteArray = new byte[1];
            szButtonName_ByteArray = new byte[1];
            szCondtionNodeName_ByteArray = new byte[1];
            // The nested list must exist before unpack, which calls into it without creating it.
            stSubMenuList = new HallSubMenuItemList();
            szButtonIcon = string.Empty;
            szButtonName = string.Empty;
            szCondtionNodeName = string.Empty;
        }
        /// <summary>
        /// Converts only this record's three strings; the sub-menu items have already converted
        /// their own during the nested unpack.
        /// </summary>
        void TransferData()
        {
            szButtonIcon = StringOperator.ToUtf8String(szButtonIcon_ByteArray); szButtonIcon_ByteArray = null;
            szButtonName = StringOperator.ToUtf8String(szButtonName_ByteArray); szButtonName_ByteArray = null;
            szCondtionNodeName = StringOperator.ToUtf8String(szCondtionNodeName_ByteArray); szCondtionNodeName_ByteArray = null;
        }
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            
            return iRet;
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
            
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            // With CURRVERSION at 1, any cutVer ends as 1, and that value is forwarded to the
            // nested list.
            if ((0 == cutVer) || (CURRVERSION < cutVer) ) cutVer = CURRVERSION;

            if (BASEVERSION > cutVer) return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

            iRet = srcBuf.readUInt8(ref bID);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR) { return iRet; }
            
            iRet = srcBuf.readUInt8(ref bPositionIndex);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR) { return iRet; }
            
            iRet = srcBuf.readUInt8(ref bButtonFunc);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR) { return iRet; }
            
            // Each string is a 32-bit byte count, terminator included, followed by the bytes. The
            // count is checked against the remaining buffer, against the 32-byte limit when it
            // outgrows the array, against a minimum of 1, for a final zero byte, and against
            // cstrlen plus one.
            UInt32 szButtonIcon_ByteLength = 0;
            iRet = srcBuf.readUInt32(ref szButtonIcon_ByteLength);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR) { return iRet; }
            if (szButtonIcon_ByteLength > srcBuf.getLeftSize()) { return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ; }
            if (szButtonIcon_ByteLength > szButtonIcon_ByteArray.GetLength(0))
            {
                // Example: a count of 20 allocates twenty bytes, while 40 returns
                // TDR_ERR_STR_LEN_TOO_BIG.
                if (szButtonIcon_ByteLength <= LENGTH_szButtonIcon) { szButtonIcon_ByteArray = new byte[szButtonIcon_ByteLength]; }
                else { return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG; }
            }
            if ( 1 > szButtonIcon_ByteLength) { return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL; }
            iRet = srcBuf.readCString(ref szButtonIcon_ByteArray, (int)szButtonIcon_ByteLength);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR) { return iRet; }
            if ( szButtonIcon_ByteArray[szButtonIcon_ByteLength - 1] != 0 ) { return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT; }
            if ( szButtonIcon_ByteLength != (TdrTypeUtil.cstrlen(szButtonIcon_ByteArray) + 1) ) { return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT; }
            
            UInt32 szButtonName_ByteLength = 0;
            iRet = srcBuf.readUInt32(ref szButtonName_ByteLength);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR) { return iRet; }
            if (szButtonName_ByteLength > srcBuf.getLeftSize()) { return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ; }
            if (szButtonName_ByteLength > szButtonName_ByteArray.GetLength(0))
            {
                if (szButtonName_ByteLength <= LENGTH_szButtonName) { szButtonName_ByteArray = new byte[szButtonName_ByteLength]; }
                else { return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG; }
            }
            if ( 1 > szButtonName_ByteLength) { return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL; }
            iRet = srcBuf.readCString(ref szButtonName_ByteArray, (int)szButtonName_ByteLength);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR) { return iRet; }
            if ( szButtonName_ByteArray[szButtonName_ByteLength - 1] != 0 ) { return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT; }
            if ( szButtonName_ByteLength != (TdrTypeUtil.cstrlen(szButtonName_ByteArray) + 1) ) { return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT; }
            
            // wUnlockType lies between the name and condition-node strings in the data, so it is
            // read here.
            iRet = srcBuf.readUInt16(ref wUnlockType);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR) { return iRet; }
            
            UInt32 szCondtionNodeName_ByteLength = 0;
            iRet = srcBuf.readUInt32(ref szCondtionNodeName_ByteLength);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR) { return iRet; }
            if (szCondtionNodeName_ByteLength > srcBuf.getLeftSize()) { return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ; }
            if (szCondtionNodeName_ByteLength > szCondtionNodeName_ByteArray.GetLength(0))
            {
                if (szCondtionNodeName_ByteLength <= LENGTH_szCondtionNodeName) { szCondtionNodeName_ByteArray = new byte[szCondtionNodeName_ByteLength]; }
                else { return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG; }
            }
            if ( 1 > szCondtionNodeName_ByteLength) { return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL; }
            iRet = srcBuf.readCString(ref szCondtionNodeName_ByteArray, (int)szCondtionNodeName_ByteLength);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR) { return iRet; }
            if ( szCondtionNodeName_ByteArray[szCondtionNodeName_ByteLength - 1] != 0 ) { return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT; }
            if ( szCondtionNodeName_ByteLength != (TdrTypeUtil.cstrlen(szCondtionNodeName_ByteArray) + 1) ) { return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT; }
            
            // The sub-menu list follows directly after the last string in the same buffer. Its
            // error, such as a count above 7, is returned unchanged.
            iRet = stSubMenuList.unpack(ref srcBuf, cutVer);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR) { return iRet; }
            
            // Runs only after the nested list has unpacked, so a sub-menu failure leaves this
            // record's strings unconverted.
            TransferData ();
            return iRet;
        }
    }
}
