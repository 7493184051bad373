/*
 * Reads one newbie-guide trigger time from a TDR buffer: unpack settles the cut version, then
 * reads the ushort type and the ints of Param in order, stopping at the first failed read.
 */
using System;
using tsf4g_tdr_csharp;

namespace ResData
{
	// 新手引导的触发时机：时机类型和它的参数，与触发条件项同一布局
	public class ResNewbieGuideTriggerTimeItem
	{
	    public ushort wType;        //!< 新手引导的触发时机
	    public int[] Param;        //!< 时机的参数

	    public static readonly uint BASEVERSION = 1;
	    public static readonly uint CURRVERSION = 1;

	    public ResNewbieGuideTriggerTimeItem()
	    {
	        Param = new int[3];
	    }

	    public TdrError.ErrorType construct()
	    {
	        return TdrError.ErrorType.TDR_NO_ERROR;
	    }

	    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
	    {
	        // A cutVer of 0, or one newer than this class, means the current version; with both
	        // versions at 1, cutVer 5 becomes 1.
	        if (cutVer == 0 || CURRVERSION < cutVer)
	        {
	            cutVer = CURRVERSION;
	        }
	        if (BASEVERSION > cutVer)
	        {
	            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
	        }

	        TdrError.ErrorType ret = srcBuf.readUInt16(ref wType);
	        // The constructor gives Param three slots, so three ints are read.
	        for (int i = 0; i < Param.Length && TdrError.ErrorType.TDR_NO_ERROR == ret; ++i)
	        {
	            ret = srcBuf.readInt32(ref Param[i]);
	        }
	        return ret;
	    }
	}
}
