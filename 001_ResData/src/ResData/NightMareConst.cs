/*
 * Defines fixed-layout configuration records. Each record is filled from a TdrReadBuf by its
 * unpack method, which reads the fields in declaration order and returns the first result that is
 * not TDR_NO_ERROR. Every unpack first normalises cutVer against the class's BASEVERSION and
 * CURRVERSION. It then reads plain numbers, fixed-size arrays with no count on the wire, or
 * length-prefixed zero-terminated strings. String fields are staged in private byte arrays and
 * only become public strings in TransferData, which runs as the last step of a successful unpack
 * and then sets the byte arrays to null. construct reports success without touching any field, so
 * setup is the constructor followed by unpack.
 */
using System;
using tsf4g_tdr_csharp;
namespace ResData
{
   /// <summary>
   /// Record of two unsigned ids and one description string. Its unpack shows the string-reading
   /// pattern that NightMareSkillConf and ResShowHallSceneConf repeat once per string field.
   /// </summary>
   public class ResExtPkgAwardConf
   {
      public uint dwID;
      public uint dwDropID;
      /// <summary>
      /// Staging buffer for szDesc. It starts at one byte, is replaced by an array of exactly the
      /// declared size when that size is larger, and is set to null by TransferData.
      /// </summary>
      private Byte[] szDesc_ByteArray;
      public string szDesc;
   
      /// <summary>
      /// The one-byte buffer decides what unpack does. A declared length of 1, the terminator
      /// alone, reuses it, while any length from 2 up to LENGTH_szDesc gets a new array of that
      /// size.
      /// </summary>
      public ResExtPkgAwardConf()
      {
         szDesc_ByteArray = new Byte[1];
         szDesc = string.Empty;
      }
   
      public static readonly uint BASEVERSION = (uint)(1);
      public static readonly uint CURRVERSION = (uint)(1);
      /// <summary>
      /// Largest declared byte count for szDesc, counting the terminating zero, so at most 255
      /// content bytes. A larger length gives TDR_ERR_STR_LEN_TOO_BIG.
      /// </summary>
      public static readonly uint LENGTH_szDesc = (uint)(256);
      /// <summary>
      /// Runs only after every field has been read and checked. It converts the staged bytes with
      /// StringOperator.ToUtf8String and sets the buffer to null. unpack calls GetLength on that
      /// buffer, so unpack each record into a new instance.
      /// </summary>
      private void TransferData()
      {
         szDesc = Assets.Plugins.Common.StringOperator.ToUtf8String(szDesc_ByteArray);
         szDesc_ByteArray = null;
         return;
      }
      
      /// <summary>
      /// Returns TDR_NO_ERROR and changes nothing. Field defaults come from the constructor and
      /// field initialisation instead.
      /// </summary>
      public TdrError.ErrorType construct()
      {
         TdrError.ErrorType eRet = TdrError.ErrorType.TDR_NO_ERROR;
         return eRet;
      }
      
      /// <summary>
      /// Reads dwID, dwDropID and then szDesc, and that order is the expected byte layout. On a
      /// failure, numeric fields already read keep their new values, but szDesc keeps its previous
      /// string because TransferData is skipped.
      /// </summary>
      public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
      {
         TdrError.ErrorType eRet = TdrError.ErrorType.TDR_NO_ERROR;
         // A cutVer of 0 is raised to CURRVERSION, and a value above CURRVERSION is lowered to it.
         // With both versions at 1, inputs 0, 1 and 7 all become 1, so the next check passes and
         // cutVer is not used again.
         if ((cutVer == 0) || (CURRVERSION < cutVer))
         {
             cutVer = CURRVERSION;
         }
         if (BASEVERSION > cutVer)
         {
             return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
         }
         eRet = srcBuf.readUInt32(ref dwID);
         if (TdrError.ErrorType.TDR_NO_ERROR != eRet)
         {
            return eRet;
         }
         eRet = srcBuf.readUInt32(ref dwDropID);
         if (TdrError.ErrorType.TDR_NO_ERROR != eRet)
         {
            return eRet;
         }
         uint iszDesc = 0;
         // The string is preceded by its declared byte count, which includes the trailing zero.
         eRet = srcBuf.readUInt32(ref iszDesc);
         if (TdrError.ErrorType.TDR_NO_ERROR != eRet)
         {
            return eRet;
         }
         // Checking the bytes left before allocating means an oversized length, such as
         // 4000000000, fails here before any array is sized from it.
         if(iszDesc > srcBuf.getLeftSize())
         {
             return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
         }
         else
         {
            // The buffer only grows. A declared length not larger than the current buffer reuses
            // it.
            if(iszDesc > szDesc_ByteArray.GetLength(0))
            {
               if(iszDesc <= LENGTH_szDesc)
               {
                  szDesc_ByteArray = new Byte[iszDesc];
               }
               else
               {
               return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
               }
            }
         }
         // This check must come before the terminator check, because iszDesc-1 on an unsigned zero
         // would wrap to 4294967295. A length of 0 passes the earlier checks, since 0 is not above
         // the one-byte buffer, and is rejected only here.
         if((int)1 > iszDesc)
         {
             return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
         }
         // readCString is given the buffer and the declared length, and the two checks below
         // verify the bytes it stored.
         eRet = srcBuf.readCString(ref szDesc_ByteArray, (int)iszDesc);
         if (TdrError.ErrorType.TDR_NO_ERROR != eRet)
         {
            return eRet;
         }
         // The last declared byte must be the zero terminator. For "abc" the declared length is 4,
         // so index 3 must hold 0.
         if(szDesc_ByteArray[iszDesc-1] != 0)
         {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
         }
         // cstrlen plus one for the terminator must equal the declared length. A declared length
         // of 4 therefore needs a cstrlen of 3, and any other count returns
         // TDR_ERR_STR_LEN_CONFLICT.
         int iszDesc_strLen = TdrTypeUtil.cstrlen(szDesc_ByteArray) + 1;
         if(iszDesc != iszDesc_strLen)
         {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
         }
         
         // Reached only when every field passed, so the public string changes only for a fully
         // valid record.
         TransferData();
         return eRet;
      }
   
   }// end of class ResExtPkgAwardConf

   /// <summary>
   /// Pair of signed 32-bit integers, iID followed by iValue. It has no strings and so no staging
   /// buffers.
   /// </summary>
   public class NightMareConstValueConf
   {
      public Int32 iID;
      public Int32 iValue;
   
      public static readonly uint BASEVERSION = (uint)(1);
      public static readonly uint CURRVERSION = (uint)(1);
      /// <summary>
      /// Nothing to convert; the call keeps the end of unpack the same as in the string-bearing
      /// records.
      /// </summary>
      private void TransferData()
      {
         return;
      }
      
      public TdrError.ErrorType construct()
      {
         TdrError.ErrorType eRet = TdrError.ErrorType.TDR_NO_ERROR;
         return eRet;
      }
      
      /// <summary>
      /// Reads iID and then iValue. If the second read fails, iID already holds its new value while
      /// iValue keeps its old one.
      /// </summary>
      public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
      {
         TdrError.ErrorType eRet = TdrError.ErrorType.TDR_NO_ERROR;
         // Same version normalisation as the other records. With BASEVERSION and CURRVERSION both
         // 1, the cut-version error below cannot be returned.
         if ((cutVer == 0) || (CURRVERSION < cutVer))
         {
             cutVer = CURRVERSION;
         }
         if (BASEVERSION > cutVer)
         {
             return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
         }
         eRet = srcBuf.readInt32(ref iID);
         if (TdrError.ErrorType.TDR_NO_ERROR != eRet)
         {
            return eRet;
         }
         eRet = srcBuf.readInt32(ref iValue);
         if (TdrError.ErrorType.TDR_NO_ERROR != eRet)
         {
            return eRet;
         }
         TransferData();
         return eRet;
      }
   
   }// end of class NightMareConstValueConf

   /// <summary>
   /// An unsigned id followed by signed iPosX, iPosY, iPosZ and iRadius: five 32-bit values, or 20
   /// bytes per record in declared order.
   /// </summary>
   public class NightMareBornConf
   {
      public uint dwID;
      public Int32 iPosX;
      public Int32 iPosY;
      public Int32 iPosZ;
      public Int32 iRadius;
   
      public static readonly uint BASEVERSION = (uint)(1);
      public static readonly uint CURRVERSION = (uint)(1);
      private void TransferData()
      {
         return;
      }
      
      public TdrError.ErrorType construct()
      {
         TdrError.ErrorType eRet = TdrError.ErrorType.TDR_NO_ERROR;
         return eRet;
      }
      
      /// <summary>
      /// Reads the five fields in declaration order. A short buffer stops at the first field that
      /// cannot be read, and fields already read keep their new values.
      /// </summary>
      public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
      {
         TdrError.ErrorType eRet = TdrError.ErrorType.TDR_NO_ERROR;
         if ((cutVer == 0) || (CURRVERSION < cutVer))
         {
             cutVer = CURRVERSION;
         }
         if (BASEVERSION > cutVer)
         {
             return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
         }
         eRet = srcBuf.readUInt32(ref dwID);
         if (TdrError.ErrorType.TDR_NO_ERROR != eRet)
         {
            return eRet;
         }
         eRet = srcBuf.readInt32(ref iPosX);
         if (TdrError.ErrorType.TDR_NO_ERROR != eRet)
         {
            return eRet;
         }
         eRet = srcBuf.readInt32(ref iPosY);
         if (TdrError.ErrorType.TDR_NO_ERROR != eRet)
         {
            return eRet;
         }
         eRet = srcBuf.readInt32(ref iPosZ);
         if (TdrError.ErrorType.TDR_NO_ERROR != eRet)
         {
            return eRet;
         }
         eRet = srcBuf.readInt32(ref iRadius);
         if (TdrError.ErrorType.TDR_NO_ERROR != eRet)
         {
            return eRet;
         }
         TransferData();
         return eRet;
      }
   
   }// end of class NightMareBornConf

   /// <summary>
   /// An id, a source state and a fixed block of 16 target states: 18 unsigned 32-bit values, or 72
   /// bytes per record.
   /// </summary>
   public class NightMareStateTransferConf
   {
      public uint dwID;
      public uint dwSourceState;
      /// <summary>
      /// Always 16 entries. The byte layout carries no count, so unpack reads exactly 16 values
      /// every time.
      /// </summary>
      public uint[] TargetState;
   
      /// <summary>
      /// The array must exist before unpack writes into it by index.
      /// </summary>
      public NightMareStateTransferConf()
      {
         TargetState = new uint[(int)16];
      }
   
      public static readonly uint BASEVERSION = (uint)(1);
      public static readonly uint CURRVERSION = (uint)(1);
      private void TransferData()
      {
         return;
      }
      
      public TdrError.ErrorType construct()
      {
         TdrError.ErrorType eRet = TdrError.ErrorType.TDR_NO_ERROR;
         return eRet;
      }
      
      public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
      {
         TdrError.ErrorType eRet = TdrError.ErrorType.TDR_NO_ERROR;
         if ((cutVer == 0) || (CURRVERSION < cutVer))
         {
             cutVer = CURRVERSION;
         }
         if (BASEVERSION > cutVer)
         {
             return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
         }
         eRet = srcBuf.readUInt32(ref dwID);
         if (TdrError.ErrorType.TDR_NO_ERROR != eRet)
         {
            return eRet;
         }
         eRet = srcBuf.readUInt32(ref dwSourceState);
         if (TdrError.ErrorType.TDR_NO_ERROR != eRet)
         {
            return eRet;
         }
         // Fixed loop of 16 reads. If the buffer runs out partway, earlier entries hold new values
         // and later ones keep their previous values, which are 0 on a new instance.
         for(int i1=0; (i1<(int)16); ++i1)
         {
            eRet = srcBuf.readUInt32(ref TargetState[i1]);
            if (TdrError.ErrorType.TDR_NO_ERROR != eRet)
            {
               return eRet;
            }
         }
         TransferData();
         return eRet;
      }
   
   }// end of class NightMareStateTransferConf

   /// <summary>
   /// Two unsigned 32-bit values, dwBornID followed by dwMaskID, with no strings or arrays.
   /// </summary>
   public class NightMareDoorMaskConf
   {
      public uint dwBornID;
      public uint dwMaskID;
   
      public static readonly uint BASEVERSION = (uint)(1);
      public static readonly uint CURRVERSION = (uint)(1);
      private void TransferData()
      {
         return;
      }
      
      public TdrError.ErrorType construct()
      {
         TdrError.ErrorType eRet = TdrError.ErrorType.TDR_NO_ERROR;
         return eRet;
      }
      
      /// <summary>
      /// Reads dwBornID and then dwMaskID, returning the first read error unchanged.
      /// </summary>
      public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
      {
         TdrError.ErrorType eRet = TdrError.ErrorType.TDR_NO_ERROR;
         if ((cutVer == 0) || (CURRVERSION < cutVer))
         {
             cutVer = CURRVERSION;
         }
         if (BASEVERSION > cutVer)
         {
             return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
         }
         eRet = srcBuf.readUInt32(ref dwBornID);
         if (TdrError.ErrorType.TDR_NO_ERROR != eRet)
         {
            return eRet;
         }
         eRet = srcBuf.readUInt32(ref dwMaskID);
         if (TdrError.ErrorType.TDR_NO_ERROR != eRet)
         {
            return eRet;
         }
         TransferData();
         return eRet;
      }
   
   }// end of class NightMareDoorMaskConf

   /// <summary>
   /// Eleven scalar fields plus the two-entry ShowSkill array. Byte and 32-bit fields are mixed in
   /// read order: 1 + 4 + 1 + 4 + 28 + 8 = 46 bytes per record.
   /// </summary>
   public class NightMareRoleConf
   {
      public Byte bRoleID;
      public uint dwModelID;
      public Byte bItemID;
      public uint dwItemNum;
      public uint dwFixAddition;
      public uint dwFixReduce;
      public uint dwHorseAddition;
      public uint dwHorseReduce;
      public uint dwCureAddition;
      public uint dwCureReduce;
      public uint dwUnlockLevel;
      /// <summary>
      /// Fixed at two entries, with no count in the byte layout.
      /// </summary>
      public uint[] ShowSkill;
   
      /// <summary>
      /// Allocates ShowSkill before unpack fills it by index.
      /// </summary>
      public NightMareRoleConf()
      {
         ShowSkill = new uint[(int)2];
      }
   
      public static readonly uint BASEVERSION = (uint)(1);
      public static readonly uint CURRVERSION = (uint)(1);
      private void TransferData()
      {
         return;
      }
      
      public TdrError.ErrorType construct()
      {
         TdrError.ErrorType eRet = TdrError.ErrorType.TDR_NO_ERROR;
         return eRet;
      }
      
      /// <summary>
      /// Field widths alternate: bRoleID (1 byte), dwModelID, bItemID (1 byte), dwItemNum, then
      /// seven 32-bit values from dwFixAddition to dwUnlockLevel, then ShowSkill. Reading a byte
      /// field as 32 bits, or the reverse, would shift every later field.
      /// </summary>
      public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
      {
         TdrError.ErrorType eRet = TdrError.ErrorType.TDR_NO_ERROR;
         if ((cutVer == 0) || (CURRVERSION < cutVer))
         {
             cutVer = CURRVERSION;
         }
         if (BASEVERSION > cutVer)
         {
             return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
         }
         // readUInt8 consumes a single byte, which keeps the next 32-bit read aligned with the
         // layout above.
         eRet = srcBuf.readUInt8(ref bRoleID);
         if (TdrError.ErrorType.TDR_NO_ERROR != eRet)
         {
            return eRet;
         }
         eRet = srcBuf.readUInt32(ref dwModelID);
         if (TdrError.ErrorType.TDR_NO_ERROR != eRet)
         {
            return eRet;
         }
         eRet = srcBuf.readUInt8(ref bItemID);
         if (TdrError.ErrorType.TDR_NO_ERROR != eRet)
         {
            return eRet;
         }
         eRet = srcBuf.readUInt32(ref dwItemNum);
         if (TdrError.ErrorType.TDR_NO_ERROR != eRet)
         {
            return eRet;
         }
         eRet = srcBuf.readUInt32(ref dwFixAddition);
         if (TdrError.ErrorType.TDR_NO_ERROR != eRet)
         {
            return eRet;
         }
         eRet = srcBuf.readUInt32(ref dwFixReduce);
         if (TdrError.ErrorType.TDR_NO_ERROR != eRet)
         {
            return eRet;
         }
         eRet = srcBuf.readUInt32(ref dwHorseAddition);
         if (TdrError.ErrorType.TDR_NO_ERROR != eRet)
         {
            return eRet;
         }
         eRet = srcBuf.readUInt32(ref dwHorseReduce);
         if (TdrError.ErrorType.TDR_NO_ERROR != eRet)
         {
            return eRet;
         }
         eRet = srcBuf.readUInt32(ref dwCureAddition);
         if (TdrError.ErrorType.TDR_NO_ERROR != eRet)
         {
            return eRet;
         }
         eRet = srcBuf.readUInt32(ref dwCureReduce);
         if (TdrError.ErrorType.TDR_NO_ERROR != eRet)
         {
            return eRet;
         }
         eRet = srcBuf.readUInt32(ref dwUnlockLevel);
         if (TdrError.ErrorType.TDR_NO_ERROR != eRet)
         {
            return eRet;
         }
         // Exactly two values, matching the array size set in the constructor.
         for(int i1=0; (i1<(int)2); ++i1)
         {
            eRet = srcBuf.readUInt32(ref ShowSkill[i1]);
            if (TdrError.ErrorType.TDR_NO_ERROR != eRet)
            {
               return eRet;
            }
         }
         TransferData();
         return eRet;
      }
   
   }// end of class NightMareRoleConf

   /// <summary>
   /// A byte id followed by signed X, Y and Z: 13 bytes per record.
   /// </summary>
   public class NightMareTransferConf
   {
      public Byte bID;
      public Int32 X;
      public Int32 Y;
      public Int32 Z;
   
      public static readonly uint BASEVERSION = (uint)(1);
      public static readonly uint CURRVERSION = (uint)(1);
      private void TransferData()
      {
         return;
      }
      
      public TdrError.ErrorType construct()
      {
         TdrError.ErrorType eRet = TdrError.ErrorType.TDR_NO_ERROR;
         return eRet;
      }
      
      /// <summary>
      /// Reads bID as one byte, then X, Y and Z in that order. Any failure returns at once and
      /// leaves the later coordinates unchanged.
      /// </summary>
      public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
      {
         TdrError.ErrorType eRet = TdrError.ErrorType.TDR_NO_ERROR;
         if ((cutVer == 0) || (CURRVERSION < cutVer))
         {
             cutVer = CURRVERSION;
         }
         if (BASEVERSION > cutVer)
         {
             return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
         }
         eRet = srcBuf.readUInt8(ref bID);
         if (TdrError.ErrorType.TDR_NO_ERROR != eRet)
         {
            return eRet;
         }
         eRet = srcBuf.readInt32(ref X);
         if (TdrError.ErrorType.TDR_NO_ERROR != eRet)
         {
            return eRet;
         }
         eRet = srcBuf.readInt32(ref Y);
         if (TdrError.ErrorType.TDR_NO_ERROR != eRet)
         {
            return eRet;
         }
         eRet = srcBuf.readInt32(ref Z);
         if (TdrError.ErrorType.TDR_NO_ERROR != eRet)
         {
            return eRet;
         }
         TransferData();
         return eRet;
      }
   
   }// end of class NightMareTransferConf

   /// <summary>
   /// A 16-bit id followed by three length-prefixed strings. Each string is read with the same
   /// checks as ResExtPkgAwardConf's description.
   /// </summary>
   public class NightMareSkillConf
   {
      public UInt16 wID;
      private Byte[] szName_ByteArray;
      private Byte[] szDesc_ByteArray;
      private Byte[] szIconPath_ByteArray;
      public string szName;
      public string szDesc;
      public string szIconPath;
   
      /// <summary>
      /// Each staging buffer starts at one byte, and the public strings start empty, so they stay
      /// empty if unpack fails before TransferData.
      /// </summary>
      public NightMareSkillConf()
      {
         szName_ByteArray = new Byte[1];
         szDesc_ByteArray = new Byte[1];
         szIconPath_ByteArray = new Byte[1];
         szName = string.Empty;
         szDesc = string.Empty;
         szIconPath = string.Empty;
      }
   
      public static readonly uint BASEVERSION = (uint)(1);
      public static readonly uint CURRVERSION = (uint)(1);
      /// <summary>
      /// Largest declared byte counts, terminator included: 32 for name and icon path (31 content
      /// bytes each) and 256 for the description.
      /// </summary>
      public static readonly uint LENGTH_szName = (uint)(32);
      public static readonly uint LENGTH_szDesc = (uint)(256);
      public static readonly uint LENGTH_szIconPath = (uint)(32);
      /// <summary>
      /// Converts all three strings in one step, so after an unpack either all three public strings
      /// change or none do.
      /// </summary>
      private void TransferData()
      {
         szName = Assets.Plugins.Common.StringOperator.ToUtf8String(szName_ByteArray);
         szName_ByteArray = null;
         szDesc = Assets.Plugins.Common.StringOperator.ToUtf8String(szDesc_ByteArray);
         szDesc_ByteArray = null;
         szIconPath = Assets.Plugins.Common.StringOperator.ToUtf8String(szIconPath_ByteArray);
         szIconPath_ByteArray = null;
         return;
      }
      
      public TdrError.ErrorType construct()
      {
         TdrError.ErrorType eRet = TdrError.ErrorType.TDR_NO_ERROR;
         return eRet;
      }
      
      /// <summary>
      /// Reads wID, szName, szDesc and szIconPath in that order. If szDesc fails, szName's bytes
      /// are already staged, but the public szName is still unchanged because conversion waits
      /// until the end.
      /// </summary>
      public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
      {
         TdrError.ErrorType eRet = TdrError.ErrorType.TDR_NO_ERROR;
         if ((cutVer == 0) || (CURRVERSION < cutVer))
         {
             cutVer = CURRVERSION;
         }
         if (BASEVERSION > cutVer)
         {
             return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
         }
         // wID is 16 bits, so the first length prefix begins two bytes into the record.
         eRet = srcBuf.readUInt16(ref wID);
         if (TdrError.ErrorType.TDR_NO_ERROR != eRet)
         {
            return eRet;
         }
         uint iszName = 0;
         eRet = srcBuf.readUInt32(ref iszName);
         if (TdrError.ErrorType.TDR_NO_ERROR != eRet)
         {
            return eRet;
         }
         // The left-size check comes before the size limit. A declared length of 40 with only 10
         // bytes left gives TDR_ERR_SHORT_BUF_FOR_READ, not TDR_ERR_STR_LEN_TOO_BIG.
         if(iszName > srcBuf.getLeftSize())
         {
             return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
         }
         else
         {
            if(iszName > szName_ByteArray.GetLength(0))
            {
               if(iszName <= LENGTH_szName)
               {
                  szName_ByteArray = new Byte[iszName];
               }
               else
               {
               return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
               }
            }
         }
         // Zero is rejected here, before index iszName-1 could wrap around.
         if((int)1 > iszName)
         {
             return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
         }
         eRet = srcBuf.readCString(ref szName_ByteArray, (int)iszName);
         if (TdrError.ErrorType.TDR_NO_ERROR != eRet)
         {
            return eRet;
         }
         if(szName_ByteArray[iszName-1] != 0)
         {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
         }
         // For example, "fire" is declared as 5 bytes and must give a cstrlen of 4.
         int iszName_strLen = TdrTypeUtil.cstrlen(szName_ByteArray) + 1;
         if(iszName != iszName_strLen)
         {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
         }
         
         // The description's length prefix follows directly after the name's terminator.
         uint iszDesc = 0;
         eRet = srcBuf.readUInt32(ref iszDesc);
         if (TdrError.ErrorType.TDR_NO_ERROR != eRet)
         {
            return eRet;
         }
         if(iszDesc > srcBuf.getLeftSize())
         {
             return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
         }
         else
         {
            if(iszDesc > szDesc_ByteArray.GetLength(0))
            {
               if(iszDesc <= LENGTH_szDesc)
               {
                  szDesc_ByteArray = new Byte[iszDesc];
               }
               else
               {
               return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
               }
            }
         }
         // Zero is rejected here, before index iszDesc-1 could wrap around.
         if((int)1 > iszDesc)
         {
             return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
         }
         eRet = srcBuf.readCString(ref szDesc_ByteArray, (int)iszDesc);
         if (TdrError.ErrorType.TDR_NO_ERROR != eRet)
         {
            return eRet;
         }
         if(szDesc_ByteArray[iszDesc-1] != 0)
         {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
         }
         int iszDesc_strLen = TdrTypeUtil.cstrlen(szDesc_ByteArray) + 1;
         if(iszDesc != iszDesc_strLen)
         {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
         }
         
         // The icon path is the last field, so the buffer position after it is the end of the
         // record.
         uint iszIconPath = 0;
         eRet = srcBuf.readUInt32(ref iszIconPath);
         if (TdrError.ErrorType.TDR_NO_ERROR != eRet)
         {
            return eRet;
         }
         if(iszIconPath > srcBuf.getLeftSize())
         {
             return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
         }
         else
         {
            if(iszIconPath > szIconPath_ByteArray.GetLength(0))
            {
               // Allowed only up to LENGTH_szIconPath, which is 32 bytes including the terminator.
               if(iszIconPath <= LENGTH_szIconPath)
               {
                  szIconPath_ByteArray = new Byte[iszIconPath];
               }
               else
               {
               return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
               }
            }
         }
         if((int)1 > iszIconPath)
         {
             return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
         }
         eRet = srcBuf.readCString(ref szIconPath_ByteArray, (int)iszIconPath);
         if (TdrError.ErrorType.TDR_NO_ERROR != eRet)
         {
            return eRet;
         }
         if(szIconPath_ByteArray[iszIconPath-1] != 0)
         {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
         }
         // The same terminator and length agreement as for the other strings; a mismatch ends
         // unpack without converting any string.
         int iszIconPath_strLen = TdrTypeUtil.cstrlen(szIconPath_ByteArray) + 1;
         if(iszIconPath != iszIconPath_strLen)
         {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
         }
         
         TransferData();
         return eRet;
      }
   
   }// end of class NightMareSkillConf

   /// <summary>
   /// A byte id followed by three strings capped at 32, 128 and 128 declared bytes. All three are
   /// read with the same length checks as the other string records.
   /// </summary>
   public class ResShowHallSceneConf
   {
      public Byte bID;
      private Byte[] szName_ByteArray;
      private Byte[] szPrefabPath_ByteArray;
      private Byte[] szPicPath_ByteArray;
      public string szName;
      public string szPrefabPath;
      public string szPicPath;
   
      /// <summary>
      /// One-byte buffers and empty strings. An instance whose unpack fails keeps these empty
      /// strings.
      /// </summary>
      public ResShowHallSceneConf()
      {
         szName_ByteArray = new Byte[1];
         szPrefabPath_ByteArray = new Byte[1];
         szPicPath_ByteArray = new Byte[1];
         szName = string.Empty;
         szPrefabPath = string.Empty;
         szPicPath = string.Empty;
      }
   
      public static readonly uint BASEVERSION = (uint)(1);
      public static readonly uint CURRVERSION = (uint)(1);
      public static readonly uint LENGTH_szName = (uint)(32);
      public static readonly uint LENGTH_szPrefabPath = (uint)(128);
      public static readonly uint LENGTH_szPicPath = (uint)(128);
      /// <summary>
      /// Converts name, prefab path and picture path together and sets all three buffers to null. A
      /// second unpack on the same instance would find null buffers.
      /// </summary>
      private void TransferData()
      {
         szName = Assets.Plugins.Common.StringOperator.ToUtf8String(szName_ByteArray);
         szName_ByteArray = null;
         szPrefabPath = Assets.Plugins.Common.StringOperator.ToUtf8String(szPrefabPath_ByteArray);
         szPrefabPath_ByteArray = null;
         szPicPath = Assets.Plugins.Common.StringOperator.ToUtf8String(szPicPath_ByteArray);
         szPicPath_ByteArray = null;
         return;
      }
      
      public TdrError.ErrorType construct()
      {
         TdrError.ErrorType eRet = TdrError.ErrorType.TDR_NO_ERROR;
         return eRet;
      }
      
      /// <summary>
      /// Reads bID, szName, szPrefabPath and szPicPath in that order. The public strings change
      /// only after the last check passes.
      /// </summary>
      public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
      {
         TdrError.ErrorType eRet = TdrError.ErrorType.TDR_NO_ERROR;
         if ((cutVer == 0) || (CURRVERSION < cutVer))
         {
             cutVer = CURRVERSION;
         }
         if (BASEVERSION > cutVer)
         {
             return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
         }
         eRet = srcBuf.readUInt8(ref bID);
         if (TdrError.ErrorType.TDR_NO_ERROR != eRet)
         {
            return eRet;
         }
         uint iszName = 0;
         eRet = srcBuf.readUInt32(ref iszName);
         if (TdrError.ErrorType.TDR_NO_ERROR != eRet)
         {
            return eRet;
         }
         // The name length must fit in the remaining bytes before any buffer is allocated for it.
         if(iszName > srcBuf.getLeftSize())
         {
             return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
         }
         else
         {
            if(iszName > szName_ByteArray.GetLength(0))
            {
               if(iszName <= LENGTH_szName)
               {
                  szName_ByteArray = new Byte[iszName];
               }
               else
               {
               return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
               }
            }
         }
         // Zero is rejected before index iszName-1 is used.
         if((int)1 > iszName)
         {
             return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
         }
         eRet = srcBuf.readCString(ref szName_ByteArray, (int)iszName);
         if (TdrError.ErrorType.TDR_NO_ERROR != eRet)
         {
            return eRet;
         }
         if(szName_ByteArray[iszName-1] != 0)
         {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
         }
         int iszName_strLen = TdrTypeUtil.cstrlen(szName_ByteArray) + 1;
         if(iszName != iszName_strLen)
         {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
         }
         
         uint iszPrefabPath = 0;
         eRet = srcBuf.readUInt32(ref iszPrefabPath);
         if (TdrError.ErrorType.TDR_NO_ERROR != eRet)
         {
            return eRet;
         }
         // With enough bytes left, a declared length of 128 for szPrefabPath is accepted and 129
         // returns TDR_ERR_STR_LEN_TOO_BIG.
         if(iszPrefabPath > srcBuf.getLeftSize())
         {
             return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
         }
         else
         {
            if(iszPrefabPath > szPrefabPath_ByteArray.GetLength(0))
            {
               if(iszPrefabPath <= LENGTH_szPrefabPath)
               {
                  szPrefabPath_ByteArray = new Byte[iszPrefabPath];
               }
               else
               {
               return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
               }
            }
         }
         // Zero is rejected before index iszPrefabPath-1 is used.
         if((int)1 > iszPrefabPath)
         {
             return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
         }
         eRet = srcBuf.readCString(ref szPrefabPath_ByteArray, (int)iszPrefabPath);
         if (TdrError.ErrorType.TDR_NO_ERROR != eRet)
         {
            return eRet;
         }
         if(szPrefabPath_ByteArray[iszPrefabPath-1] != 0)
         {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
         }
         int iszPrefabPath_strLen = TdrTypeUtil.cstrlen(szPrefabPath_ByteArray) + 1;
         if(iszPrefabPath != iszPrefabPath_strLen)
         {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
         }
         
         uint iszPicPath = 0;
         eRet = srcBuf.readUInt32(ref iszPicPath);
         if (TdrError.ErrorType.TDR_NO_ERROR != eRet)
         {
            return eRet;
         }
         // The picture path has the same 128-byte cap as the prefab path.
         if(iszPicPath > srcBuf.getLeftSize())
         {
             return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
         }
         else
         {
            if(iszPicPath > szPicPath_ByteArray.GetLength(0))
            {
               if(iszPicPath <= LENGTH_szPicPath)
               {
                  szPicPath_ByteArray = new Byte[iszPicPath];
               }
               else
               {
               return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
               }
            }
         }
         if((int)1 > iszPicPath)
         {
             return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
         }
         eRet = srcBuf.readCString(ref szPicPath_ByteArray, (int)iszPicPath);
         if (TdrError.ErrorType.TDR_NO_ERROR != eRet)
         {
            return eRet;
         }
         // The last declared byte must be zero, as for the other strings.
         if(szPicPath_ByteArray[iszPicPath-1] != 0)
         {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
         }
         int iszPicPath_strLen = TdrTypeUtil.cstrlen(szPicPath_ByteArray) + 1;
         if(iszPicPath != iszPicPath_strLen)
         {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
         }
         
         // Only a record whose three strings all passed the checks reaches this conversion.
         TransferData();
         return eRet;
      }
   
   }// end of class ResShowHallSceneConf

   /// <summary>
   /// Three unsigned 32-bit values, dwID, dwRunTimeoutSecond and dwStartTimeoutSecond: 12 bytes per
   /// record.
   /// </summary>
   public class SelectorBasicConf
   {
      public uint dwID;
      public uint dwRunTimeoutSecond;
      public uint dwStartTimeoutSecond;
   
      public static readonly uint BASEVERSION = (uint)(1);
      public static readonly uint CURRVERSION = (uint)(1);
      private void TransferData()
      {
         return;
      }
      
      public TdrError.ErrorType construct()
      {
         TdrError.ErrorType eRet = TdrError.ErrorType.TDR_NO_ERROR;
         return eRet;
      }
      
      /// <summary>
      /// Reads the three fields in declaration order and returns the first read error unchanged.
      /// </summary>
      public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
      {
         TdrError.ErrorType eRet = TdrError.ErrorType.TDR_NO_ERROR;
         if ((cutVer == 0) || (CURRVERSION < cutVer))
         {
             cutVer = CURRVERSION;
         }
         if (BASEVERSION > cutVer)
         {
             return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
         }
         eRet = srcBuf.readUInt32(ref dwID);
         if (TdrError.ErrorType.TDR_NO_ERROR != eRet)
         {
            return eRet;
         }
         eRet = srcBuf.readUInt32(ref dwRunTimeoutSecond);
         if (TdrError.ErrorType.TDR_NO_ERROR != eRet)
         {
            return eRet;
         }
         eRet = srcBuf.readUInt32(ref dwStartTimeoutSecond);
         if (TdrError.ErrorType.TDR_NO_ERROR != eRet)
         {
            return eRet;
         }
         TransferData();
         return eRet;
      }
   
   }// end of class SelectorBasicConf

   /// <summary>
   /// Five unsigned 32-bit values, from dwID through dwAttachParam1: 20 bytes per record.
   /// </summary>
   public class SelectorDetailConf
   {
      public uint dwID;
      public uint dwType;
      public uint dwChoiceID;
      public uint dwValue;
      public uint dwAttachParam1;
   
      public static readonly uint BASEVERSION = (uint)(1);
      public static readonly uint CURRVERSION = (uint)(1);
      private void TransferData()
      {
         return;
      }
      
      public TdrError.ErrorType construct()
      {
         TdrError.ErrorType eRet = TdrError.ErrorType.TDR_NO_ERROR;
         return eRet;
      }
      
      /// <summary>
      /// Reads the five fields in declaration order. A failure leaves earlier fields updated and
      /// later ones at their previous values.
      /// </summary>
      public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
      {
         TdrError.ErrorType eRet = TdrError.ErrorType.TDR_NO_ERROR;
         if ((cutVer == 0) || (CURRVERSION < cutVer))
         {
             cutVer = CURRVERSION;
         }
         if (BASEVERSION > cutVer)
         {
             return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
         }
         eRet = srcBuf.readUInt32(ref dwID);
         if (TdrError.ErrorType.TDR_NO_ERROR != eRet)
         {
            return eRet;
         }
         eRet = srcBuf.readUInt32(ref dwType);
         if (TdrError.ErrorType.TDR_NO_ERROR != eRet)
         {
            return eRet;
         }
         eRet = srcBuf.readUInt32(ref dwChoiceID);
         if (TdrError.ErrorType.TDR_NO_ERROR != eRet)
         {
            return eRet;
         }
         eRet = srcBuf.readUInt32(ref dwValue);
         if (TdrError.ErrorType.TDR_NO_ERROR != eRet)
         {
            return eRet;
         }
         eRet = srcBuf.readUInt32(ref dwAttachParam1);
         if (TdrError.ErrorType.TDR_NO_ERROR != eRet)
         {
            return eRet;
         }
         TransferData();
         return eRet;
      }
   
   }// end of class SelectorDetailConf

}// end of namespace ResData
