/*
 * Decodes one function-unlock record from a TDR read buffer. It reads two 32-bit signed integers,
 * iUnlockID then iUnlockType, followed by exactly three 32-bit parameters written into UnlockParam
 * in index order. unpack stops at the first failed read, and fields read before it keep their new
 * values. The record has no strings, so TransferData and construct do nothing.
 */
namespace ResData
{
    using System;
    using tsf4g_tdr_csharp;

    public class ResUnlockFuncConf
    {
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        
        // 显示: 解锁ID

        public int iUnlockID;
        
        // 显示: 解锁功能类型

        public int iUnlockType;

        // Array

        public int[] UnlockParam = new int[3];

        public ResUnlockFuncConf()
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
            // A cutVer of 0, or one above CURRVERSION, becomes 1, so the BASEVERSION check cannot
            // fail with the current constants.
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }


            // 原子

            eRet = srcBuf.readInt32(ref iUnlockID);

            if (TdrError.ErrorType.TDR_NO_ERROR != eRet)
            {
                return eRet;
            }


            // 原子

            eRet = srcBuf.readInt32(ref iUnlockType);

            if (TdrError.ErrorType.TDR_NO_ERROR != eRet)
            {
                return eRet;
            }


            // The count 3 is written into the loop rather than taken from UnlockParam.Length, so
            // resizing the field means changing both.
            for (int i = 0; i < 3; ++i)
            {
                eRet = srcBuf.readInt32(ref UnlockParam[i]);

                if (TdrError.ErrorType.TDR_NO_ERROR != eRet)
                {
                    return eRet;
                }

            }

            TransferData();
            return eRet;
        }
    }
}
