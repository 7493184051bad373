/*
 * Decodes one brave point rule from a TdrReadBuf: dwID, dwAddPointNum, a length-prefixed
 * zero-terminated description of at most 32 bytes, a condition count, and that many ResCond
 * entries. unpack checks each part in order and returns the first error. Only on full success does
 * TransferData convert the description bytes into szDescription and release the buffer. The
 * condition list can hold more slots than iCondCount, so loops over it should be bounded by
 * iCondCount rather than by the array length.
 */
using System;
using tsf4g_tdr_csharp;
using Assets.Plugins.Common;namespace  ResData
{
public class ResGalaxyArenaBravePointAddCfg
{

    public static readonly UInt32 BASEVERSION = 1;
    public static readonly UInt32 CURRVERSION = 1;
    public UInt32 dwID;
    public UInt32 dwAddPointNum;
    private byte[] szDescription_ByteArray;public static readonly UInt32 LENGTH_szDescription = 32;
    public Int32 iCondCount;
    public ResCond[] astResCondList;
    public String szDescription;

    public ResGalaxyArenaBravePointAddCfg()
    {
         szDescription_ByteArray = new byte[1];
         // Starts with a single ResCond, so a record with iCondCount 0 still leaves one untouched
         // entry in the array.
         astResCondList = new ResCond[1];astResCondList[0] = new ResCond();
         szDescription = string.Empty;

    }

    private void TransferData()
    {
        szDescription = StringOperator.ToUtf8String(szDescription_ByteArray);
        szDescription_ByteArray = null;
    }

    public TdrError.ErrorType construct()
    {
       TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

       
       return iRet;
    }

    public TdrError.ErrorType unpack (ref TdrReadBuf srcBuf,UInt32 cutVer)
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        if ((0 == cutVer) || (CURRVERSION < cutVer))
        {
           cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer)
        {
            iRet = TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            return iRet;
        }
        iRet = srcBuf.readUInt32(ref this.dwID);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        iRet = srcBuf.readUInt32(ref this.dwAddPointNum);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        UInt32 szDescription_ByteArray_count = 0; 
        iRet = srcBuf.readUInt32(ref szDescription_ByteArray_count);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        
        // The description goes through the same checks as the other strings, in this order: bytes
        // left first, then the 32-byte cap, then a nonzero count, then a single terminating zero
        // in the last position.
        if (szDescription_ByteArray_count > srcBuf.getLeftSize())
        {
            return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }

        if (szDescription_ByteArray_count > szDescription_ByteArray.GetLength(0))
        {
            if (szDescription_ByteArray_count <= LENGTH_szDescription)
            {
                 szDescription_ByteArray  = new byte[szDescription_ByteArray_count];
            }
            else
            {
                  return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
        }
        if(1 > szDescription_ByteArray_count)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }
        iRet = srcBuf.readCString(ref szDescription_ByteArray, (int)szDescription_ByteArray_count);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        if (0 != szDescription_ByteArray[szDescription_ByteArray_count - 1])
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        UInt32 szDescription_StrLen = (UInt32)(TdrTypeUtil.cstrlen(szDescription_ByteArray) + 1);
        if (szDescription_ByteArray_count != szDescription_StrLen)
	    {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
	    }
        iRet = srcBuf.readInt32(ref this.iCondCount);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        // iCondCount must lie in the range 0 to 5. A negative count and a count of 6 or more
        // return different error codes.
        if(0 > this.iCondCount)
        {
            return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
        }
        if(5 < this.iCondCount)
        {
            return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
        }
        // The array only grows, to exactly iCondCount, and each new slot gets a fresh ResCond. For
        // example, a count of 3 replaces the one-slot array with three new entries.
        if (this.astResCondList.Length < this.iCondCount)
        {
            this.astResCondList = new ResCond[this.iCondCount];
            for (int i = 0; i < this.iCondCount; ++i)
	        {
                this.astResCondList[i]  = new ResCond();
	        }
            
        }
        // Each entry is unpacked with the same cutVer, in index order; slots at or past iCondCount
        // are left as they were.
        for (int i = 0; i < this.iCondCount; ++i)
        { 
            iRet = this.astResCondList[i].unpack (ref srcBuf,  cutVer);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
        }
       TransferData ();
        return iRet;
    }


}
}
