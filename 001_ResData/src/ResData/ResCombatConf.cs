/*
 * Decodes one combat attribute record from a TDR read buffer. unpack first settles the cut
 * version, then reads six 32-bit signed integers in declaration order, iID first and
 * iFixAttrMaxValue last, and returns at the first read that does not report TDR_NO_ERROR. Fields
 * read before a failure keep their new values. construct and TransferData do no work here, so a
 * new instance holds zeros until unpack runs.
 */
using tsf4g_tdr_csharp;


namespace ResData
{
public class ResCombatConf
{
    public static readonly uint BASEVERSION = 1;
    public static readonly uint CURRVERSION = 1;

    // 主键

    public int iID;

    // 属性ID

    public int iAttrID;

    // 属性固定值

    public int iAttrValue;

    // 附加属性ID

    public int iFixAttrID;

    // 附加属性随机最小值

    public int iFixAttrMinValue;

    // 附加属性随机最大值

    public int iFixAttrMaxValue;

    public ResCombatConf()
    {
    }

    private void TransferData()
    {
    }

    public TdrError.ErrorType construct()
    {
        TdrError.ErrorType eRet = TdrError.ErrorType.TDR_NO_ERROR;

        return eRet;
    }

    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType eRet = TdrError.ErrorType.TDR_NO_ERROR;
        // A cutVer of 0, or one newer than CURRVERSION, becomes CURRVERSION. With both version
        // constants at 1, every input ends up as 1, so the BASEVERSION check below cannot fail.
        if (cutVer == 0 || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        // 原子

        eRet = srcBuf.readInt32(ref iID);

        if (TdrError.ErrorType.TDR_NO_ERROR != eRet)
        {
            return eRet;
        }

        // 原子

        eRet = srcBuf.readInt32(ref iAttrID);

        if (TdrError.ErrorType.TDR_NO_ERROR != eRet)
        {
            return eRet;
        }

        // 原子

        eRet = srcBuf.readInt32(ref iAttrValue);

        if (TdrError.ErrorType.TDR_NO_ERROR != eRet)
        {
            return eRet;
        }

        // 原子

        eRet = srcBuf.readInt32(ref iFixAttrID);

        if (TdrError.ErrorType.TDR_NO_ERROR != eRet)
        {
            return eRet;
        }

        // 原子

        eRet = srcBuf.readInt32(ref iFixAttrMinValue);

        if (TdrError.ErrorType.TDR_NO_ERROR != eRet)
        {
            return eRet;
        }

        // 原子

        eRet = srcBuf.readInt32(ref iFixAttrMaxValue);

        if (TdrError.ErrorType.TDR_NO_ERROR != eRet)
        {
            return eRet;
        }

        TransferData();
        return eRet;
    }
}
}
