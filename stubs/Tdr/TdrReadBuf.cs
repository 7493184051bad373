// Stand-in of the TDR runtime (tsf4g_tdr_csharp): reads the TDR binary format from a byte array.
// Numbers are in network byte order unless the buffer is switched to host order (TResHeadAll does
// that for the table header); enableEndian switches back.
using System;
using Assets.Plugins.Common;

namespace tsf4g_tdr_csharp
{
    public class TdrReadBuf : PooledClassObject
    {
        private byte[] beginPtr;
        private int position;
        private int length;
        private bool isNetEndian = true;

        public TdrReadBuf()
        {
        }

        public TdrReadBuf(ref byte[] buffer, int size)
        {
            set(ref buffer, size);
        }

        public void set(ref byte[] buffer, int size)
        {
            beginPtr = buffer;
            length = (buffer == null) ? 0 : Math.Min(size, buffer.Length);
            position = 0;
            isNetEndian = true;
        }

        public override void OnRelease()
        {
            beginPtr = null;
            position = 0;
            length = 0;
            isNetEndian = true;
        }

        public void enableEndian()
        {
            isNetEndian = true;
        }

        internal void disableEndian()
        {
            isNetEndian = false;
        }

        public int getUsedSize()
        {
            return position;
        }

        public int getLeftSize()
        {
            return length - position;
        }

        // Reads a size-byte unsigned number at pos, in the buffer's byte order.
        private TdrError.ErrorType ReadNumber(int size, int pos, bool advance, out ulong value)
        {
            value = 0;
            if (pos < 0 || pos + size > length)
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            for (int i = 0; i < size; i++)
            {
                int shift = isNetEndian ? (size - 1 - i) * 8 : i * 8;
                value |= (ulong)beginPtr[pos + i] << shift;
            }
            if (advance)
            {
                position += size;
            }
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        internal TdrError.ErrorType skip(int size)
        {
            if (size < 0 || position + size > length)
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            position += size;
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType readUInt8(ref byte dest)
        {
            ulong v;
            TdrError.ErrorType ret = ReadNumber(1, position, true, out v);
            dest = ret == TdrError.ErrorType.TDR_NO_ERROR ? (byte)v : dest;
            return ret;
        }

        public TdrError.ErrorType readInt16(ref short dest)
        {
            ulong v;
            TdrError.ErrorType ret = ReadNumber(2, position, true, out v);
            dest = ret == TdrError.ErrorType.TDR_NO_ERROR ? (short)v : dest;
            return ret;
        }

        public TdrError.ErrorType readUInt16(ref ushort dest)
        {
            return readUInt16(ref dest, position, true);
        }

        /// <summary>Reads at the absolute offset pos without moving the read position.</summary>
        public TdrError.ErrorType readUInt16(ref ushort dest, int pos)
        {
            return readUInt16(ref dest, pos, false);
        }

        private TdrError.ErrorType readUInt16(ref ushort dest, int pos, bool advance)
        {
            ulong v;
            TdrError.ErrorType ret = ReadNumber(2, pos, advance, out v);
            dest = ret == TdrError.ErrorType.TDR_NO_ERROR ? (ushort)v : dest;
            return ret;
        }

        public TdrError.ErrorType readInt32(ref int dest)
        {
            ulong v;
            TdrError.ErrorType ret = ReadNumber(4, position, true, out v);
            dest = ret == TdrError.ErrorType.TDR_NO_ERROR ? (int)v : dest;
            return ret;
        }

        public TdrError.ErrorType readUInt32(ref uint dest)
        {
            return readUInt32(ref dest, position, true);
        }

        /// <summary>Reads at the absolute offset pos without moving the read position.</summary>
        public TdrError.ErrorType readUInt32(ref uint dest, int pos)
        {
            return readUInt32(ref dest, pos, false);
        }

        private TdrError.ErrorType readUInt32(ref uint dest, int pos, bool advance)
        {
            ulong v;
            TdrError.ErrorType ret = ReadNumber(4, pos, advance, out v);
            dest = ret == TdrError.ErrorType.TDR_NO_ERROR ? (uint)v : dest;
            return ret;
        }

        public TdrError.ErrorType readInt64(ref long dest)
        {
            ulong v;
            TdrError.ErrorType ret = ReadNumber(8, position, true, out v);
            dest = ret == TdrError.ErrorType.TDR_NO_ERROR ? (long)v : dest;
            return ret;
        }

        public TdrError.ErrorType readUInt64(ref ulong dest)
        {
            ulong v;
            TdrError.ErrorType ret = ReadNumber(8, position, true, out v);
            dest = ret == TdrError.ErrorType.TDR_NO_ERROR ? v : dest;
            return ret;
        }

        public TdrError.ErrorType readFloat(ref float dest)
        {
            ulong v;
            TdrError.ErrorType ret = ReadNumber(4, position, true, out v);
            dest = ret == TdrError.ErrorType.TDR_NO_ERROR ? BitConverter.Int32BitsToSingle((int)v) : dest;
            return ret;
        }

        /// <summary>Copies count bytes (the string with its terminator) into dest.</summary>
        public TdrError.ErrorType readCString(ref byte[] dest, int count)
        {
            if (dest == null || dest.Length < count)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            if (count < 0 || position + count > length)
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            Array.Copy(beginPtr, position, dest, 0, count);
            position += count;
            return TdrError.ErrorType.TDR_NO_ERROR;
        }
    }
}
