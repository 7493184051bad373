/*
 * Holds a mail type and its save time, decoded by unpack from a TDR buffer as one unsigned byte
 * followed by a 32-bit unsigned value, stopping at the first failing read.
 */
using System;
using tsf4g_tdr_csharp;

namespace ResData
{
public class ResMailSaveTimeData
{
      
    public static readonly uint BASEVERSION = 1;
    public static readonly uint CURRVERSION = 1;
    public byte bMailType;
    public UInt32 dwSaveTime;
    public ResMailSaveTimeData()
    {
    }
    /// <summary>
    /// Has nothing to convert because the record holds no strings; unpack still calls it last.
    /// </summary>
    private void TransferData()
    {
    }

    public TdrError.ErrorType construct()
    {
        TdrError.ErrorType t_ret = TdrError.ErrorType.TDR_NO_ERROR;
        
        return t_ret;
    }
    
    /// <summary>
    /// Clamps cutVer the same way as the other records: 0 or anything above 1 becomes 1. An error
    /// on the first read leaves dwSaveTime untouched.
    /// </summary>
    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType t_ret = TdrError.ErrorType.TDR_NO_ERROR;

        /* calc actual cut version */
        if (cutVer == 0 || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        /* lowerest cut limit judge */
        if ( BASEVERSION > cutVer)
        {
            return  TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        /* unpack for member bMailType */
        t_ret = srcBuf.readUInt8(ref this.bMailType);
        if (t_ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return  t_ret;
        }

        /* unpack for member dwSaveTime */
        t_ret = srcBuf.readUInt32(ref this.dwSaveTime);
        if (t_ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return  t_ret;
        }
		TransferData();
        return t_ret;
    }
}
}
