/*
 * Decodes one record from a TDR read buffer: the byte bStarType followed by twelve ushort values,
 * one per zodiac sign from Aries to Pisces. Fields are read strictly in declaration order, and the
 * first failing read returns its error, leaving that field and all later ones at their previous
 * values.
 */
namespace ResData
{
    public class ResStarFriendDegree
    {
        public readonly static uint BASEVERSION = 1;
        public readonly static uint CURRVERSION = 1;

        /// <summary>
        /// Read as a single byte, so it holds 0 to 255; unpack does not range-check it.
        /// </summary>
        public byte bStarType;

        /// <summary>
        /// Each sign value is an unsigned 16-bit number, 0 to 65535, taken as read with no further
        /// validation.
        /// </summary>
        public ushort wAries;

        public ushort wTaurus;

        public ushort wGemini;

        public ushort wCancer;

        public ushort wLeo;

        public ushort wVirgo;

        public ushort wLibra;

        public ushort wScorpio;

        public ushort wSagittarius;

        public ushort wCapricorn;

        public ushort wAquarius;

        public ushort wPisces;

        /// <summary>
        /// No fields need allocation; all are value types that stay 0 until unpack sets them.
        /// </summary>
        public ResStarFriendDegree()
        {
        }
        private void TransferData()
        {
        }
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType Error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            return Error;
        }
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType Error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            // Clamps cutVer to CURRVERSION when it is 0 or too large; with both version constants
            // at 1 the result is always 1, and no read below depends on it.
            if(cutVer == 0||cutVer>CURRVERSION)
            {
              cutVer = CURRVERSION;
            }
            if(cutVer<BASEVERSION)
            {
              return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
          
            // The byte comes first, so the sign values follow it; one byte plus twelve 16-bit
            // values make 25 bytes when every read succeeds.
            Error = srcBuf.readUInt8(ref bStarType);
            if (Error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                    return Error;
            }
            
          
            Error = srcBuf.readUInt16(ref wAries);
            if (Error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                    return Error;
            }
            
            Error = srcBuf.readUInt16(ref wTaurus);
            if (Error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                    return Error;
            }
            
            Error = srcBuf.readUInt16(ref wGemini);
            if (Error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                    return Error;
            }
            
            Error = srcBuf.readUInt16(ref wCancer);
            if (Error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                    return Error;
            }
            
            Error = srcBuf.readUInt16(ref wLeo);
            if (Error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                    return Error;
            }
            
            Error = srcBuf.readUInt16(ref wVirgo);
            if (Error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                    return Error;
            }
            
            Error = srcBuf.readUInt16(ref wLibra);
            if (Error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                    return Error;
            }
                

            // The byte layout carries no field names, so reordering these reads would swap sign
            // values without any error being reported.
            Error = srcBuf.readUInt16(ref wScorpio);
            if (Error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                    return Error;
            }
                

            Error = srcBuf.readUInt16(ref wSagittarius);
            if (Error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                    return Error;
            }
                

            Error = srcBuf.readUInt16(ref wCapricorn);
            if (Error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                    return Error;
            }
                

            Error = srcBuf.readUInt16(ref wAquarius);
            if (Error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                    return Error;
            }
                

            Error = srcBuf.readUInt16(ref wPisces);
            if (Error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                    return Error;
            }
                
                       // TransferData is empty here, so a full read just returns TDR_NO_ERROR.
                       TransferData();
            return Error;
        }
    }
}
