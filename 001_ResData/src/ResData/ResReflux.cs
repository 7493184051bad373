/*
 * Decodes six record types from a TdrReadBuf: a discount with a type byte and up to three uint
 * parameters, a buff-pool entry that embeds one such discount, a block of seventeen uint
 * constants, a purchase entry with a length-prefixed name, a call-award entry and a turntable
 * item. Every unpack clamps cutVer the same way, reads fields in declaration order and returns on
 * the first failed read, leaving earlier fields set. Only ResRefluxBuffPoolConf calls another
 * type's unpack, and it passes its own clamped cutVer on to stBuyDiscount.
 */
using tsf4g_tdr_csharp;

namespace ResData 
{
public class ResRefluxDiscount 
{
    /// <summary>
    /// Param starts with one slot, so unpack allocates only when a record carries more than one
    /// parameter.
    /// </summary>
    public ResRefluxDiscount()
    {
        Param = new uint[1];
    }
    /// <summary>
    /// Any byte value is accepted for bType; no range check is applied here.
    /// </summary>
    public byte bType;

    /// <summary>
    /// Number of valid entries in Param. Param.Length can be larger than this, for example with the
    /// one-slot default or after reuse, so iParamCnt, not Length, marks how many entries were read.
    /// </summary>
    public int iParamCnt;
    public uint[] Param;

      public static readonly  uint BASEVERSION = 1;
      public static readonly  uint CURRVERSION = 1;

      private void TransferData()
      {
      }

      /// <summary>
      /// Returns TDR_NO_ERROR and leaves Param and the other fields as they are.
      /// </summary>
      public  TdrError.ErrorType construct()
      {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;


            return iRet;
      }

      public  TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,   uint cutVer )
      {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // A cutVer of 0 or above CURRVERSION becomes CURRVERSION, so 0 and 9 both become 1.
            // Because BASEVERSION is also 1, the too-small return cannot trigger.
            if( 0 == cutVer ||  CURRVERSION < cutVer)
            {
                  cutVer = CURRVERSION;
            }
            if( BASEVERSION > cutVer )
{
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
}

          iRet = srcBuf.readUInt8(ref bType);
          if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
          {
              return iRet;
          }

          iRet = srcBuf.readInt32(ref iParamCnt);
          if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
          {
              return iRet;
          }
          // The count must lie in 0..3. A count of -1 returns TDR_ERR_MINUS_REFER_VALUE and 4
          // returns TDR_ERR_REFER_SURPASS_COUNT; both checks run before Param is touched.
          if(0 > iParamCnt)
          {
              return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
          }

          if(3 < iParamCnt)
          {
              return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
          }
          // Param grows only when it is too small and never shrinks. A count of 3 with one slot
          // allocates three, while a count of 0 leaves the single default slot unread.
          if(Param.Length < iParamCnt )
          {
                Param = new uint[iParamCnt];
          }
          // Each parameter is a 32-bit unsigned value. A short buffer stops the loop with the read
          // error, and the later slots stay as they were.
          for (int i = 0; i < iParamCnt; ++ i)
          {
                iRet = srcBuf.readUInt32(ref Param[i]);
                if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
          }

        TransferData();
        return iRet;
      }


}


/// <summary>
/// Four uint IDs followed by an embedded ResRefluxDiscount, which is decoded in place at the end of
/// the record.
/// </summary>
public class ResRefluxBuffPoolConf 
{
    public ResRefluxBuffPoolConf()
    {
        // The nested discount is created here so that unpack can decode into it without
        // allocating.
        stBuyDiscount = new ResRefluxDiscount();
    }
    public uint dwID;

    public uint dwMaterialBuffID;

    public uint dwPlayerUnionBuffID;

    public uint dwDiscountDisplayBuffID;

    public ResRefluxDiscount stBuyDiscount;

      public static readonly  uint BASEVERSION = 1;
      public static readonly  uint CURRVERSION = 1;

      private void TransferData()
      {
      }

      public  TdrError.ErrorType construct()
      {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;


            return iRet;
      }

      public  TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,   uint cutVer )
      {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if( 0 == cutVer ||  CURRVERSION < cutVer)
            {
                  cutVer = CURRVERSION;
            }
            if( BASEVERSION > cutVer )
{
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
}

          iRet = srcBuf.readUInt32(ref dwID);
          if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
          {
              return iRet;
          }

          iRet = srcBuf.readUInt32(ref dwMaterialBuffID);
          if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
          {
              return iRet;
          }

          iRet = srcBuf.readUInt32(ref dwPlayerUnionBuffID);
          if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
          {
              return iRet;
          }

          iRet = srcBuf.readUInt32(ref dwDiscountDisplayBuffID);
          if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
          {
              return iRet;
          }

          // The clamped cutVer is passed down, so the nested record sees the same version. Its
          // error is returned unchanged, and TransferData is then skipped.
          iRet = stBuyDiscount.unpack(ref srcBuf, cutVer);
          if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
          {
              return iRet;
          }

        TransferData();
        return iRet;
      }


}


/// <summary>
/// A flat block of seventeen uint fields read back to back, 68 bytes of payload in total, with no
/// strings or counts.
/// </summary>
public class ResRefluxConstConf 
{
    public ResRefluxConstConf()
    {
    }
    public uint dwID;

    public uint dwDefineLv;

    public uint dwDefineDay;

    public uint dwReflaxDuringDay;

    public uint dwActivePoint;

    public uint dwRecallCnt;

    public uint dwRecallDropID;

    public uint dwRefluxTeamDropID;

    public uint dwRefluxTeamAwardCnt;

    public uint dwBuyGoodsCnT;

    public uint dwIsRefluxClose;

    public uint dwTurnTableRule;

    public uint dwBuyNum;

    public uint dwTurnTableVersion;

    public uint dwSmallRUserMaxSaveAmt;

    public uint dwMidRUsrMaxSaveAmt;

    public uint dwBigRUsrMaxSaveAmt;

      public static readonly  uint BASEVERSION = 1;
      public static readonly  uint CURRVERSION = 1;

      private void TransferData()
      {
      }

      public  TdrError.ErrorType construct()
      {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;


            return iRet;
      }

      public  TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,   uint cutVer )
      {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if( 0 == cutVer ||  CURRVERSION < cutVer)
            {
                  cutVer = CURRVERSION;
            }
            if( BASEVERSION > cutVer )
{
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
}

          // Reads follow declaration order exactly; inserting or reordering a field here or in the
          // list above shifts every later value.
          iRet = srcBuf.readUInt32(ref dwID);
          if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
          {
              return iRet;
          }

          iRet = srcBuf.readUInt32(ref dwDefineLv);
          if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
          {
              return iRet;
          }

          iRet = srcBuf.readUInt32(ref dwDefineDay);
          if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
          {
              return iRet;
          }

          iRet = srcBuf.readUInt32(ref dwReflaxDuringDay);
          if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
          {
              return iRet;
          }

          iRet = srcBuf.readUInt32(ref dwActivePoint);
          if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
          {
              return iRet;
          }

          iRet = srcBuf.readUInt32(ref dwRecallCnt);
          if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
          {
              return iRet;
          }

          iRet = srcBuf.readUInt32(ref dwRecallDropID);
          if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
          {
              return iRet;
          }

          iRet = srcBuf.readUInt32(ref dwRefluxTeamDropID);
          if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
          {
              return iRet;
          }

          iRet = srcBuf.readUInt32(ref dwRefluxTeamAwardCnt);
          if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
          {
              return iRet;
          }

          iRet = srcBuf.readUInt32(ref dwBuyGoodsCnT);
          if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
          {
              return iRet;
          }

          iRet = srcBuf.readUInt32(ref dwIsRefluxClose);
          if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
          {
              return iRet;
          }

          iRet = srcBuf.readUInt32(ref dwTurnTableRule);
          if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
          {
              return iRet;
          }

          iRet = srcBuf.readUInt32(ref dwBuyNum);
          if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
          {
              return iRet;
          }

          iRet = srcBuf.readUInt32(ref dwTurnTableVersion);
          if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
          {
              return iRet;
          }

          iRet = srcBuf.readUInt32(ref dwSmallRUserMaxSaveAmt);
          if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
          {
              return iRet;
          }

          iRet = srcBuf.readUInt32(ref dwMidRUsrMaxSaveAmt);
          if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
          {
              return iRet;
          }

          // Last field of the block. A buffer that ends earlier fails at whichever read first runs
          // out.
          iRet = srcBuf.readUInt32(ref dwBigRUsrMaxSaveAmt);
          if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
          {
              return iRet;
          }

        TransferData();
        return iRet;
      }


}


/// <summary>
/// A purchase entry: dwID, then a name string, then seven uint fields from dwPayDirectlyID to
/// dwBuyableTimeOffset.
/// </summary>
public class ResRefluxBuyConf 
{
    public ResRefluxBuyConf()
    {
        szName_ByteArray = new byte[1];
        szName = string.Empty;
    }
    public uint dwID;
    /// <summary>
    /// Raw name bytes including the zero terminator; TransferData decodes them into szName and
    /// clears this reference.
    /// </summary>
    private byte[] szName_ByteArray;

    public uint dwPayDirectlyID;

    public uint dwDropID;

    public uint dwMoneyType;

    public uint dwOriginalPrice;

    public uint dwPrice;

    public uint dwMaxBuyCont;

    public uint dwBuyableTimeOffset;

      public static readonly  uint BASEVERSION = 1;
      public static readonly  uint CURRVERSION = 1;
      /// <summary>
      /// Name bound in bytes with the terminator included, so at most 31 content bytes. It applies
      /// only when the count exceeds the current array size.
      /// </summary>
      public static readonly  uint LENGTH_szName = 32;

      public string szName;

      private void TransferData()
      {
      szName = Assets.Plugins.Common.StringOperator.ToUtf8String(szName_ByteArray);
      szName_ByteArray = null;

      }

      public  TdrError.ErrorType construct()
      {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;


            return iRet;
      }

      public  TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,   uint cutVer )
      {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if( 0 == cutVer ||  CURRVERSION < cutVer)
            {
                  cutVer = CURRVERSION;
            }
            if( BASEVERSION > cutVer )
{
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
}

          // dwID precedes the name on the wire, so a buffer too short for it fails before the name
          // is examined.
          iRet = srcBuf.readUInt32(ref dwID);
          if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
          {
              return iRet;
          }
      {
            //read count
            uint stSzName_count = 0;
            // The name is a 32-bit byte count followed by that many bytes. The count must be at
            // least 1 and within the unread bytes, and when the array has to grow, at most 32.
            iRet = srcBuf.readUInt32(ref stSzName_count);
            if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            if (stSzName_count > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (stSzName_count > szName_ByteArray.GetLength(0))
            {
                if (stSzName_count > LENGTH_szName&& LENGTH_szName > 0)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
               szName_ByteArray = new byte[stSzName_count];
            }
            if (1 > stSzName_count)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref szName_ByteArray, (int)stSzName_count);
            if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            // The last byte must be zero, and the first zero must be that last byte. For a count
            // of 4, 'abc\0' passes, while 'a\0c\0' fails with TDR_ERR_STR_LEN_CONFLICT.
            if (0 != szName_ByteArray[stSzName_count - 1])
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int len= TdrTypeUtil.cstrlen(szName_ByteArray) + 1;
            if (stSzName_count != len) 
            {
                  return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
      }

          // The numeric fields follow the name on the wire, so a bad name stops decoding before
          // any of them are set.
          iRet = srcBuf.readUInt32(ref dwPayDirectlyID);
          if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
          {
              return iRet;
          }

          iRet = srcBuf.readUInt32(ref dwDropID);
          if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
          {
              return iRet;
          }

          iRet = srcBuf.readUInt32(ref dwMoneyType);
          if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
          {
              return iRet;
          }

          iRet = srcBuf.readUInt32(ref dwOriginalPrice);
          if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
          {
              return iRet;
          }

          iRet = srcBuf.readUInt32(ref dwPrice);
          if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
          {
              return iRet;
          }

          iRet = srcBuf.readUInt32(ref dwMaxBuyCont);
          if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
          {
              return iRet;
          }

          iRet = srcBuf.readUInt32(ref dwBuyableTimeOffset);
          if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
          {
              return iRet;
          }

        // Reached only after all eight fields have decoded; only at this point does the name
        // become visible in szName.
        TransferData();
        return iRet;
      }


}


/// <summary>
/// Four uint fields, dwID, dwCount, dwDropID and dwMailID, read in that order with no validation of
/// their values.
/// </summary>
public class ResRefluxCallAwardConf 
{
    public ResRefluxCallAwardConf()
    {
    }
    public uint dwID;

    public uint dwCount;

    public uint dwDropID;

    public uint dwMailID;

      public static readonly  uint BASEVERSION = 1;
      public static readonly  uint CURRVERSION = 1;

      private void TransferData()
      {
      }

      public  TdrError.ErrorType construct()
      {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;


            return iRet;
      }

      public  TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,   uint cutVer )
      {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if( 0 == cutVer ||  CURRVERSION < cutVer)
            {
                  cutVer = CURRVERSION;
            }
            if( BASEVERSION > cutVer )
{
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
}

          // Each read advances srcBuf, so this record must start exactly where the previous data
          // in the buffer ended.
          iRet = srcBuf.readUInt32(ref dwID);
          if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
          {
              return iRet;
          }

          iRet = srcBuf.readUInt32(ref dwCount);
          if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
          {
              return iRet;
          }

          iRet = srcBuf.readUInt32(ref dwDropID);
          if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
          {
              return iRet;
          }

          iRet = srcBuf.readUInt32(ref dwMailID);
          if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
          {
              return iRet;
          }

        TransferData();
        return iRet;
      }


}


/// <summary>
/// Three uint fields per item. No range check is applied to dwIsSpecial or dwWeight here.
/// </summary>
public class ResRefluxTurnTableItem 
{
    public ResRefluxTurnTableItem()
    {
    }
    public uint dwDropID;

    public uint dwIsSpecial;

    public uint dwWeight;

      public static readonly  uint BASEVERSION = 1;
      public static readonly  uint CURRVERSION = 1;

      private void TransferData()
      {
      }

      public  TdrError.ErrorType construct()
      {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;


            return iRet;
      }

      /// <summary>
      /// cutVer is clamped as elsewhere. unpack stops at the first read error, so a truncated item
      /// may have dwDropID set while dwWeight keeps its old value.
      /// </summary>
      public  TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,   uint cutVer )
      {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if( 0 == cutVer ||  CURRVERSION < cutVer)
            {
                  cutVer = CURRVERSION;
            }
            if( BASEVERSION > cutVer )
{
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
}

          // Wire order is dwDropID, dwIsSpecial, dwWeight.
          iRet = srcBuf.readUInt32(ref dwDropID);
          if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
          {
              return iRet;
          }

          iRet = srcBuf.readUInt32(ref dwIsSpecial);
          if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
          {
              return iRet;
          }

          iRet = srcBuf.readUInt32(ref dwWeight);
          if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
          {
              return iRet;
          }

        TransferData();
        return iRet;
      }


}
}
