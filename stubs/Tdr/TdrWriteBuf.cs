// Stand-in of the TDR runtime (tsf4g_tdr_csharp): writes the TDR binary format into a byte array,
// numbers in network byte order.
using System;
using System.Buffers.Binary;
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

        // Returns the span of size bytes at pos, or a short-buffer error.
        private TdrError.ErrorType Slot(int size, int pos, bool advance, out Span<byte> slot)
        {
            if (pos < 0 || pos + size > length)
            {
                slot = default(Span<byte>);
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_WRITE;
            }
            slot = new Span<byte>(beginPtr, pos, size);
            if (advance)
            {
                position += size;
            }
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        /// <summary>Skips size bytes, to be filled in later by a write at an absolute offset.</summary>
        public TdrError.ErrorType reserve(int size)
        {
            Span<byte> s;
            return Slot(size, position, true, out s);
        }

        public TdrError.ErrorType writeUInt8(byte src)
        {
            Span<byte> s;
            TdrError.ErrorType ret = Slot(1, position, true, out s);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR)
            {
                s[0] = src;
            }
            return ret;
        }

        public TdrError.ErrorType writeUInt16(ushort src)
        {
            return writeUInt16(src, position, true);
        }

        /// <summary>Writes at the absolute offset pos without moving the write position.</summary>
        public TdrError.ErrorType writeUInt16(ushort src, int pos)
        {
            return writeUInt16(src, pos, false);
        }

        private TdrError.ErrorType writeUInt16(ushort src, int pos, bool advance)
        {
            Span<byte> s;
            TdrError.ErrorType ret = Slot(2, pos, advance, out s);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR)
            {
                BinaryPrimitives.WriteUInt16BigEndian(s, src);
            }
            return ret;
        }

        public TdrError.ErrorType writeInt32(int src)
        {
            return writeUInt32((uint)src, position, true);
        }

        public TdrError.ErrorType writeUInt32(uint src)
        {
            return writeUInt32(src, position, true);
        }

        /// <summary>Writes at the absolute offset pos without moving the write position.</summary>
        public TdrError.ErrorType writeUInt32(uint src, int pos)
        {
            return writeUInt32(src, pos, false);
        }

        private TdrError.ErrorType writeUInt32(uint src, int pos, bool advance)
        {
            Span<byte> s;
            TdrError.ErrorType ret = Slot(4, pos, advance, out s);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR)
            {
                BinaryPrimitives.WriteUInt32BigEndian(s, src);
            }
            return ret;
        }

        public TdrError.ErrorType writeInt64(long src)
        {
            return writeUInt64((ulong)src);
        }

        public TdrError.ErrorType writeUInt64(ulong src)
        {
            Span<byte> s;
            TdrError.ErrorType ret = Slot(8, position, true, out s);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR)
            {
                BinaryPrimitives.WriteUInt64BigEndian(s, src);
            }
            return ret;
        }

        public TdrError.ErrorType writeFloat(float src)
        {
            return writeUInt32((uint)BitConverter.SingleToInt32Bits(src));
        }

        /// <summary>Writes the first count bytes of src; the terminator is the caller's to write.</summary>
        public TdrError.ErrorType writeCString(byte[] src, int count)
        {
            if (src == null || count > src.Length)
            {
                return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
            }
            Span<byte> s;
            TdrError.ErrorType ret = Slot(count, position, true, out s);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR)
            {
                new ReadOnlySpan<byte>(src, 0, count).CopyTo(s);
            }
            return ret;
        }
    }
}
