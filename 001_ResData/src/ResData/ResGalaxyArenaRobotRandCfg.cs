/*
 * Holds a dwGradeId and a fixed list of eight RobotRate entries. The constructor creates all eight
 * so that unpack can fill them in place. unpack reads the id, then calls each entry's unpack in
 * index order with the same settled cutVer, and returns the first error.
 */
using System;
using tsf4g_tdr_csharp;
namespace  ResData
{
public class ResGalaxyArenaRobotRandCfg
{

    public static readonly UInt32 BASEVERSION = 1;
    public static readonly UInt32 CURRVERSION = 1;
    public UInt32 dwGradeId;
    public RobotRate[] astRobotRateList;

    public ResGalaxyArenaRobotRandCfg()
    {
         astRobotRateList = new RobotRate[8];for(int i=0;i<8;++i){  astRobotRateList[i] = new RobotRate();}

    }

    private void TransferData()
    {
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
        iRet = srcBuf.readUInt32(ref this.dwGradeId);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        // The count is fixed at 8 and the data carries no length field, so exactly eight entries
        // are read every time. This bound must match the array size made in the constructor, or
        // indexing fails.
        for (int i = 0; i < 8; ++i)
        { 
            iRet = this.astRobotRateList[i].unpack (ref srcBuf,  cutVer);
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
