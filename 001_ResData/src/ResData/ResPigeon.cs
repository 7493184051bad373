/*
 * Decodes two record types from a TdrReadBuf: ResPigeonConf, with an int ID, two 16-bit values,
 * one byte and four length-prefixed C strings, and ResPigeonUnionConf, with two ints and one such
 * string. Each unpack reads fields strictly in wire order and returns the first non-success error,
 * leaving the fields read so far filled. Strings are first read into private byte arrays and
 * checked for length and terminator. Only after every field succeeds does TransferData turn them
 * into UTF-8 strings and drop the arrays.
 */
using tsf4g_tdr_csharp;

namespace ResData 
{
public class ResPigeonConf 
{
    /// <summary>
    /// The one-byte arrays give the length checks in unpack a non-null starting size, and the
    /// public strings read as empty until a full unpack succeeds.
    /// </summary>
    public ResPigeonConf()
    {
        szName_ByteArray = new byte[1];
        szSendTime_ByteArray = new byte[1];
        szTitle_ByteArray = new byte[1];
        szContent_ByteArray = new byte[1];
        szName = string.Empty;
        szSendTime = string.Empty;
        szTitle = string.Empty;
        szContent = string.Empty;
    }
    public int iID;
    /// <summary>
    /// Raw bytes of szName as read off the buffer, terminating zero included; TransferData replaces
    /// them with szName.
    /// </summary>
    private byte[] szName_ByteArray;

    public short nUnlockType;

    public short nSendTimeType;
    private byte[] szSendTime_ByteArray;

    public byte bLoopInterval;
    private byte[] szTitle_ByteArray;
    private byte[] szContent_ByteArray;

      public static readonly  uint BASEVERSION = 1;
      public static readonly  uint CURRVERSION = 1;
      /// <summary>
      /// Upper bounds in bytes, terminator included. They are enforced only when an incoming count
      /// exceeds the current array size, and a bound of 0 would disable the check.
      /// </summary>
      public static readonly  uint LENGTH_szName = 32;
      public static readonly  uint LENGTH_szSendTime = 32;
      public static readonly  uint LENGTH_szTitle = 32;
      public static readonly  uint LENGTH_szContent = 128;

      public string szName;
      public string szSendTime;
      public string szTitle;
      public string szContent;

      /// <summary>
      /// Runs only at the end of a fully successful unpack. Each string is decoded from its array
      /// and the array reference is set to null, so the four public strings hold the results
      /// afterwards.
      /// </summary>
      private void TransferData()
      {
      szName = Assets.Plugins.Common.StringOperator.ToUtf8String(szName_ByteArray);
      szName_ByteArray = null;

      szSendTime = Assets.Plugins.Common.StringOperator.ToUtf8String(szSendTime_ByteArray);
      szSendTime_ByteArray = null;

      szTitle = Assets.Plugins.Common.StringOperator.ToUtf8String(szTitle_ByteArray);
      szTitle_ByteArray = null;

      szContent = Assets.Plugins.Common.StringOperator.ToUtf8String(szContent_ByteArray);
      szContent_ByteArray = null;
      }

      /// <summary>
      /// Returns TDR_NO_ERROR without touching any field.
      /// </summary>
      public  TdrError.ErrorType construct()
      {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;


            return iRet;
      }

      public  TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,   uint cutVer )
      {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // A cutVer of 0 or above CURRVERSION falls back to CURRVERSION; for example, 0 and 3
            // both become 1.
            if( 0 == cutVer ||  CURRVERSION < cutVer)
            {
                  cutVer = CURRVERSION;
            }
            if( BASEVERSION > cutVer )
{
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
}

          // Wire order is iID, szName, nUnlockType, nSendTimeType, szSendTime, bLoopInterval,
          // szTitle, szContent; reordering these reads would shift every later field.
          iRet = srcBuf.readInt32(ref iID);
          if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
          {
              return iRet;
          }

      {
            //read count
            uint stSzName_count = 0;
            // Each string is stored as a 32-bit byte count followed by that many bytes, the last
            // of which is a zero terminator.
            iRet = srcBuf.readUInt32(ref stSzName_count);
            if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            // A count larger than the bytes still unread is rejected before any allocation, so a
            // corrupt count cannot make the array grow past the buffer.
            if (stSzName_count > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            // The array is replaced only when it is too small, and the new one is sized exactly to
            // the count. With the initial one-byte array, a count of 6 gives a new 6-byte array,
            // while 33 fails as too big.
            if (stSzName_count > szName_ByteArray.GetLength(0))
            {
                if (stSzName_count > LENGTH_szName&& LENGTH_szName > 0)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
               szName_ByteArray = new byte[stSzName_count];
            }
            // A count of 0 is rejected because even an empty string needs one byte for its
            // terminator.
            if (1 > stSzName_count)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref szName_ByteArray, (int)stSzName_count);
            if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            // The final byte must be zero so that the bytes read form a complete C string.
            if (0 != szName_ByteArray[stSzName_count - 1])
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // cstrlen stops at the first zero, so this catches an embedded zero. For bytes 'ab\0'
            // the count 3 matches 2+1, but for 'a\0b\0' cstrlen gives 1, and 2 differs from 4.
            int len= TdrTypeUtil.cstrlen(szName_ByteArray) + 1;
            if (stSzName_count != len) 
            {
                  return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
      }

          iRet = srcBuf.readInt16(ref nUnlockType);
          if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
          {
              return iRet;
          }

          iRet = srcBuf.readInt16(ref nSendTimeType);
          if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
          {
              return iRet;
          }
      {
            //read count
            uint stSzSendTime_count = 0;
            // szSendTime gets the same count, bound and terminator checks as szName, with a
            // 32-byte limit.
            iRet = srcBuf.readUInt32(ref stSzSendTime_count);
            if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            if (stSzSendTime_count > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (stSzSendTime_count > szSendTime_ByteArray.GetLength(0))
            {
                if (stSzSendTime_count > LENGTH_szSendTime&& LENGTH_szSendTime > 0)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
               szSendTime_ByteArray = new byte[stSzSendTime_count];
            }
            if (1 > stSzSendTime_count)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref szSendTime_ByteArray, (int)stSzSendTime_count);
            if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            if (0 != szSendTime_ByteArray[stSzSendTime_count - 1])
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int len= TdrTypeUtil.cstrlen(szSendTime_ByteArray) + 1;
            if (stSzSendTime_count != len) 
            {
                  return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
      }

          iRet = srcBuf.readUInt8(ref bLoopInterval);
          if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
          {
              return iRet;
          }

      {
            //read count
            uint stSzTitle_count = 0;
            // szTitle uses the same checks with its own 32-byte limit.
            iRet = srcBuf.readUInt32(ref stSzTitle_count);
            if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            if (stSzTitle_count > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (stSzTitle_count > szTitle_ByteArray.GetLength(0))
            {
                if (stSzTitle_count > LENGTH_szTitle&& LENGTH_szTitle > 0)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
               szTitle_ByteArray = new byte[stSzTitle_count];
            }
            if (1 > stSzTitle_count)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref szTitle_ByteArray, (int)stSzTitle_count);
            if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            if (0 != szTitle_ByteArray[stSzTitle_count - 1])
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int len= TdrTypeUtil.cstrlen(szTitle_ByteArray) + 1;
            if (stSzTitle_count != len) 
            {
                  return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
      }
      {
            //read count
            uint stSzContent_count = 0;
            // szContent allows up to 128 bytes including the terminator, so at most 127 visible
            // bytes.
            iRet = srcBuf.readUInt32(ref stSzContent_count);
            if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            if (stSzContent_count > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (stSzContent_count > szContent_ByteArray.GetLength(0))
            {
                if (stSzContent_count > LENGTH_szContent&& LENGTH_szContent > 0)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
               szContent_ByteArray = new byte[stSzContent_count];
            }
            if (1 > stSzContent_count)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref szContent_ByteArray, (int)stSzContent_count);
            if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            if (0 != szContent_ByteArray[stSzContent_count - 1])
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int len= TdrTypeUtil.cstrlen(szContent_ByteArray) + 1;
            if (stSzContent_count != len) 
            {
                  return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
      }

        // Reached only when every field has decoded, so the public strings change only on full
        // success.
        TransferData();
        return iRet;
      }


}


/// <summary>
/// Links iPigeonID to iSwitchGroupID with a title, decoded in that order. The title follows the
/// same string rules as in ResPigeonConf, with a 32-byte limit.
/// </summary>
public class ResPigeonUnionConf 
{
    public ResPigeonUnionConf()
    {
        szTitle_ByteArray = new byte[1];
        szTitle = string.Empty;
    }
    public int iPigeonID;

    public int iSwitchGroupID;
    /// <summary>
    /// Holds the raw title bytes until TransferData decodes them and nulls this reference.
    /// </summary>
    private byte[] szTitle_ByteArray;

      public static readonly  uint BASEVERSION = 1;
      public static readonly  uint CURRVERSION = 1;
      public static readonly  uint LENGTH_szTitle = 32;

      public string szTitle;

      private void TransferData()
      {
      szTitle = Assets.Plugins.Common.StringOperator.ToUtf8String(szTitle_ByteArray);
      szTitle_ByteArray = null;

      }

      public  TdrError.ErrorType construct()
      {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;


            return iRet;
      }

      public  TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,   uint cutVer )
      {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // Same version clamp as ResPigeonConf; with both constants at 1, the
            // TDR_ERR_CUTVER_TOO_SMALL return below is unreachable.
            if( 0 == cutVer ||  CURRVERSION < cutVer)
            {
                  cutVer = CURRVERSION;
            }
            if( BASEVERSION > cutVer )
{
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
}

          iRet = srcBuf.readInt32(ref iPigeonID);
          if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
          {
              return iRet;
          }

          iRet = srcBuf.readInt32(ref iSwitchGroupID);
          if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
          {
              return iRet;
          }
      {
            //read count
            uint stSzTitle_count = 0;
            // The title bytes come last in the record, after the two ints.
            iRet = srcBuf.readUInt32(ref stSzTitle_count);
            if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            if (stSzTitle_count > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (stSzTitle_count > szTitle_ByteArray.GetLength(0))
            {
                if (stSzTitle_count > LENGTH_szTitle&& LENGTH_szTitle > 0)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
               szTitle_ByteArray = new byte[stSzTitle_count];
            }
            if (1 > stSzTitle_count)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref szTitle_ByteArray, (int)stSzTitle_count);
            if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            if (0 != szTitle_ByteArray[stSzTitle_count - 1])
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int len= TdrTypeUtil.cstrlen(szTitle_ByteArray) + 1;
            if (stSzTitle_count != len) 
            {
                  return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
      }

        // On any earlier error this is skipped, and szTitle keeps its previous value.
        TransferData();
        return iRet;
      }


}


}
