// Stand-in of the TDR runtime (tsf4g_tdr_csharp): writes the TDR binary format into a byte array,
// numbers in network byte order.
using System;
using Assets.Plugins.Common;

namespace tsf4g_tdr_csharp
{
    public class TdrWriteBuf : PooledClassObject
    {
        private byte[] beginPtr;
        private int position;
        private int length;

        public TdrWriteBuf()
        {
        }

        /// <summary>Writes go into buffer, at most size bytes.</summary>
        public void set(ref byte[] buffer, int size)
        {
            beginPtr = buffer;
            length = (buffer == null) ? 0 : Math.Min(size, buffer.Length);
            position = 0;
        }

        public override void OnRelease()
        {
            beginPtr = null;
            position = 0;
            length = 0;
        }

        public byte[] getBeginPtr()
        {
            return beginPtr;
        }

        public int getUsedSize()
        {
            return position;
        }

        // Writes the low size bytes of value at pos, most significant first.
        private TdrError.ErrorType WriteNumber(ulong value, int size, int pos, bool advance)
        {
            if (pos < 0 || pos + size > length)
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_WRITE;
            }
            for (int i = 0; i < size; i++)
            {
                beginPtr[pos + i] = (byte)(value >> ((size - 1 - i) * 8));
            }
            if (advance)
            {
                position += size;
            }
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        /// <summary>Skips size bytes, to be filled in later by a write at an absolute offset.</summary>
        public TdrError.ErrorType reserve(int size)
        {
            if (size < 0 || position + size > length)
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_WRITE;
            }
            position += size;
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType writeUInt8(byte src)
        {
            return WriteNumber(src, 1, position, true);
        }

        public TdrError.ErrorType writeUInt16(ushort src)
        {
            return WriteNumber(src, 2, position, true);
        }

        /// <summary>Writes at the absolute offset pos without moving the write position.</summary>
        public TdrError.ErrorType writeUInt16(ushort src, int pos)
        {
            return WriteNumber(src, 2, pos, false);
        }

        public TdrError.ErrorType writeInt32(int src)
        {
            return WriteNumber((uint)src, 4, position, true);
        }

        public TdrError.ErrorType writeUInt32(uint src)
        {
            return WriteNumber(src, 4, position, true);
        }

        /// <summary>Writes at the absolute offset pos without moving the write position.</summary>
        public TdrError.ErrorType writeUInt32(uint src, int pos)
        {
            return WriteNumber(src, 4, pos, false);
        }

        public TdrError.ErrorType writeInt64(long src)
        {
            return WriteNumber((ulong)src, 8, position, true);
        }

        public TdrError.ErrorType writeUInt64(ulong src)
        {
            return WriteNumber(src, 8, position, true);
        }

        public TdrError.ErrorType writeFloat(float src)
        {
            return WriteNumber((uint)BitConverter.SingleToInt32Bits(src), 4, position, true);
        }

        /// <summary>Writes the first count bytes of src; the terminator is the caller's to write.</summary>
        public TdrError.ErrorType writeCString(byte[] src, int count)
        {
            if (src == null || count > src.Length)
            {
                return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
            }
            if (position + count > length)
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_WRITE;
            }
            Array.Copy(src, 0, beginPtr, position, count);
            position += count;
            return TdrError.ErrorType.TDR_NO_ERROR;
        }
    }
}
