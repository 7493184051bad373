/*
 * Holds a shop time loop as a count, up to four 16-bit time entries and a 16-bit reset time,
 * decoded by unpack from a TDR buffer in that order.
 */
using System;
using tsf4g_tdr_csharp;

namespace ResData
{
public class ResShopTimeLoop
{
      
    public static readonly uint BASEVERSION = 1;
    public static readonly uint CURRVERSION = 1;
    public UInt16 wCount;
    /// <summary>
    /// unpack fills only the first wCount entries, and the array can be longer than wCount, so
    /// readers index by wCount.
    /// </summary>
    public UInt16[] Time = new UInt16[1];
    public UInt16 wResetTime;
    public ResShopTimeLoop()
    {
    }
    private void TransferData()
    {
    }

    public TdrError.ErrorType construct()
    {
        TdrError.ErrorType t_ret = TdrError.ErrorType.TDR_NO_ERROR;
        
        return t_ret;
    }
    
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

        /* unpack for member wCount */
        t_ret = srcBuf.readUInt16(ref this.wCount);
        if (t_ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return  t_ret;
        }
        // A count above four fails with TDR_ERR_REFER_SURPASS_COUNT before anything is allocated;
        // for example, wCount 5 is rejected and wCount 4 is accepted.
        if (4 < this.wCount)
        {
            return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
        }

        // Grows to exactly wCount when too short and never shrinks: wCount 3 replaces the initial
        // 1-element array, while wCount 0 or 1 keeps it.
        if (this.Time.Length < this.wCount)
        {
            this.Time = new UInt16[this.wCount];
        }
        for (int i0 = 0; i0 < this.wCount; i0++)
        {

            /* unpack for member Time[i0] */
            t_ret = srcBuf.readUInt16(ref this.Time[i0]);
            if (t_ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return  t_ret;
            }

        }

        /* unpack for member wResetTime */
        t_ret = srcBuf.readUInt16(ref this.wResetTime);
        if (t_ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return  t_ret;
        }
		TransferData();
        return t_ret;
    }
}
}
