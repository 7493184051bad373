/*
 * Holds one record made of an ID and three signed coordinates, and fills it from a TDR read buffer
 * by reading the four 32-bit values in declaration order.
 */
namespace ResData
{
    public class ResDailyPracticeGuiguiPos 
    {
         		/// <summary>
         		/// Both versions are 1, so unpack works at version 1 whatever cutVer is passed.
         		/// </summary>
         		public readonly static uint BASEVERSION = 1;
		public readonly static uint CURRVERSION = 1;


         		public uint dwID;
		public int X;
		public int Y;
		public int Z;

        /// <summary>
        /// With no string fields to decode this does nothing, though unpack still calls it at the
        /// end.
        /// </summary>
        private void TransferData()
        {
        }


        public ResDailyPracticeGuiguiPos()
        {
        }
 

        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
	    {
		    tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
	    }


	    /// <summary>
	    /// Returns the first read error and leaves values read before it updated; dwID is read as
	    /// unsigned, while X, Y and Z are read as signed.
	    /// </summary>
	    public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
		    tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
		
            if (BASEVERSION > cutVer)
            {
			    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		    }
		
            iRet = srcBuf.readUInt32(ref this.dwID);
		    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			    return iRet;

            iRet = srcBuf.readInt32(ref this.X);
		    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			    return iRet;

            iRet = srcBuf.readInt32(ref this.Y);
		    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			    return iRet;

            iRet = srcBuf.readInt32(ref this.Z);
		    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			    return iRet;

            TransferData();
            return iRet;
	    }
    }

}
