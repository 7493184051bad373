/*
 * Decodes a fixed-layout record of 28 fields from a TDR read buffer: 17 unsigned 16-bit values,
 * nine single bytes, one signed 16-bit offset and one float. Each field is read with the call for
 * its type, in the order unpack lists them. There are no strings, counts or nested records, so
 * nothing is allocated and the layout never varies. unpack stops at the first failed read and
 * returns its error, leaving earlier fields set and later ones as they were. TransferData and
 * construct do nothing here.
 */
using System;
using tsf4g_csharp;
using tsf4g_tdr_csharp;
using Assets.Plugins.Common;
namespace ResData 
{
    public class ResFlappySeyaPipeConf
    {
        public static readonly UInt32 BASEVERSION = 1;
                 
        public static readonly UInt32 CURRVERSION = 1;
        
        /// <summary>
        /// The wire order is set by the sequence of read calls in unpack, which follows the order
        /// of these declarations.
        /// </summary>
        public  UInt16 wGroupID;
                
        public  UInt16 wStartID;
                
        public  UInt16 wEndID;
                
        public  byte bLevelFlag;
                
        public  byte bShapeType;
                
        public  UInt16 wDeGree;
                
        public  byte bPipeVisiblity;
                
        public  byte bResPipe;
                
        public  byte bResBackground;
                
        /// <summary>
        /// Minimum and maximum pairs such as this one are stored as read; unpack does not compare
        /// them.
        /// </summary>
        public  UInt16 wMinDistance;
                
        public  UInt16 wMaxDistance;
                
        public  UInt16 wMinY;
                
        public  UInt16 wMaxY;
                
        public  byte bLock;
                
        public  UInt16 wMinSpace;
                
        public  UInt16 wMaxSpace;
                
        public  byte bMoveType;
                
        public  UInt16 wDelayMin;
                
        public  UInt16 wDelayMax;
                
        /// <summary>
        /// The only signed integer in the record, so negative offsets come through as they are.
        /// </summary>
        public  Int16 nMoveOffset;
                
        public  float fMoveDuration;
                
        public  byte bCollisionType;
                
        public  byte bCollisionName;
                
        public  UInt16 wCollisionDistance;
                
        public  UInt16 wCollisionDelayMin;
                
        public  UInt16 wCollisionDelayMax;
                
        public  UInt16 wCollisionOffset;
                
        public  UInt16 wCollisionDuration;
                
                private void TransferData()
{
}
        
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            // Zero or a version above CURRVERSION is clamped to CURRVERSION before the BASEVERSION
            // check.
            if (cutVer == 0 || cutVer > CURRVERSION)
            {
                cutVer = CURRVERSION;
            }

            if(cutVer < BASEVERSION)
	        {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // The three leading 16-bit values are read first, in declaration order.
            ret = srcBuf.readUInt16(ref wGroupID);
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
		        return ret;
	        }

            ret = srcBuf.readUInt16(ref wStartID);
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
		        return ret;
	        }

            ret = srcBuf.readUInt16(ref wEndID);
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
		        return ret;
	        }

            // Byte fields use readUInt8 and 16-bit fields readUInt16. If a call does not match its
            // field's width, every later field is read from the wrong offset.
            ret = srcBuf.readUInt8(ref bLevelFlag);
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
		        return ret;
	        }

            ret = srcBuf.readUInt8(ref bShapeType);
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
		        return ret;
	        }

            ret = srcBuf.readUInt16(ref wDeGree);
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
		        return ret;
	        }

            ret = srcBuf.readUInt8(ref bPipeVisiblity);
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
		        return ret;
	        }

            ret = srcBuf.readUInt8(ref bResPipe);
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
		        return ret;
	        }

            ret = srcBuf.readUInt8(ref bResBackground);
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
		        return ret;
	        }

            ret = srcBuf.readUInt16(ref wMinDistance);
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
		        return ret;
	        }

            ret = srcBuf.readUInt16(ref wMaxDistance);
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
		        return ret;
	        }

            ret = srcBuf.readUInt16(ref wMinY);
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
		        return ret;
	        }

            ret = srcBuf.readUInt16(ref wMaxY);
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
		        return ret;
	        }

            ret = srcBuf.readUInt8(ref bLock);
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
		        return ret;
	        }

            ret = srcBuf.readUInt16(ref wMinSpace);
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
		        return ret;
	        }

            ret = srcBuf.readUInt16(ref wMaxSpace);
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
		        return ret;
	        }

            ret = srcBuf.readUInt8(ref bMoveType);
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
		        return ret;
	        }

            ret = srcBuf.readUInt16(ref wDelayMin);
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
		        return ret;
	        }

            ret = srcBuf.readUInt16(ref wDelayMax);
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
		        return ret;
	        }

            // Read signed with readInt16, unlike every other 16-bit field here.
            ret = srcBuf.readInt16(ref nMoveOffset);
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
		        return ret;
	        }

            // The only float in the record, read between the signed offset and the collision
            // bytes.
            ret = srcBuf.readFloat(ref fMoveDuration);
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
		        return ret;
	        }

            // The collision values start here: two bytes, then five unsigned 16-bit values that
            // close the record.
            ret = srcBuf.readUInt8(ref bCollisionType);
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
		        return ret;
	        }

            ret = srcBuf.readUInt8(ref bCollisionName);
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
		        return ret;
	        }

            ret = srcBuf.readUInt16(ref wCollisionDistance);
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
		        return ret;
	        }

            ret = srcBuf.readUInt16(ref wCollisionDelayMin);
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
		        return ret;
	        }

            ret = srcBuf.readUInt16(ref wCollisionDelayMax);
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
		        return ret;
	        }

            ret = srcBuf.readUInt16(ref wCollisionOffset);
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
		        return ret;
	        }

            // A failure on this last read still leaves every earlier field filled, since nothing
            // is rolled back.
            ret = srcBuf.readUInt16(ref wCollisionDuration);
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
		        return ret;
	        }

                // TransferData has an empty body in this record, so ret is still TDR_NO_ERROR when
                // it is returned.
                TransferData();
	        return ret;
        }
    }
}
