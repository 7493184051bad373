// Stand-in of the TDR runtime (tsf4g_tdr_csharp): reads the TDR binary format from a byte array.
// Numbers are in network byte order unless the buffer is switched to host order (TResHeadAll does
// that for the table header); enableEndian switches back.
using System;
using System.Buffers.Binary;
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

        internal TdrError.ErrorType skip(int size)
        {
            ReadOnlySpan<byte> d;
            return Read(size, position, true, out d);
        }

        public int getUsedSize()
        {
            return position;
        }

        public int getLeftSize()
        {
            return length - position;
        }

        // Checks that size bytes can be read at pos.
        private bool CanRead(int pos, int size)
        {
            return pos >= 0 && size >= 0 && pos + size <= length;
        }

        private TdrError.ErrorType Read(int size, int pos, bool advance, out ReadOnlySpan<byte> data)
        {
            if (!CanRead(pos, size))
            {
                data = default(ReadOnlySpan<byte>);
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            data = new ReadOnlySpan<byte>(beginPtr, pos, size);
            if (advance)
            {
                position += size;
            }
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType readUInt8(ref byte dest)
        {
            ReadOnlySpan<byte> d;
            TdrError.ErrorType ret = Read(1, position, true, out d);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR)
            {
                dest = d[0];
            }
            return ret;
        }

        public TdrError.ErrorType readInt16(ref short dest)
        {
            ushort v = 0;
            TdrError.ErrorType ret = readUInt16(ref v);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR)
            {
                dest = (short)v;
            }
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
            ReadOnlySpan<byte> d;
            TdrError.ErrorType ret = Read(2, pos, advance, out d);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR)
            {
                dest = isNetEndian ? BinaryPrimitives.ReadUInt16BigEndian(d) : BinaryPrimitives.ReadUInt16LittleEndian(d);
            }
            return ret;
        }

        public TdrError.ErrorType readInt32(ref int dest)
        {
            uint v = 0;
            TdrError.ErrorType ret = readUInt32(ref v);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR)
            {
                dest = (int)v;
            }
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
            ReadOnlySpan<byte> d;
            TdrError.ErrorType ret = Read(4, pos, advance, out d);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR)
            {
                dest = isNetEndian ? BinaryPrimitives.ReadUInt32BigEndian(d) : BinaryPrimitives.ReadUInt32LittleEndian(d);
            }
            return ret;
        }

        public TdrError.ErrorType readInt64(ref long dest)
        {
            ulong v = 0;
            TdrError.ErrorType ret = readUInt64(ref v);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR)
            {
                dest = (long)v;
            }
            return ret;
        }

        public TdrError.ErrorType readUInt64(ref ulong dest)
        {
            ReadOnlySpan<byte> d;
            TdrError.ErrorType ret = Read(8, position, true, out d);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR)
            {
                dest = isNetEndian ? BinaryPrimitives.ReadUInt64BigEndian(d) : BinaryPrimitives.ReadUInt64LittleEndian(d);
            }
            return ret;
        }

        public TdrError.ErrorType readFloat(ref float dest)
        {
            uint v = 0;
            TdrError.ErrorType ret = readUInt32(ref v);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR)
            {
                dest = BitConverter.Int32BitsToSingle((int)v);
            }
            return ret;
        }

        /// <summary>Copies count bytes (the string with its terminator) into dest.</summary>
        public TdrError.ErrorType readCString(ref byte[] dest, int count)
        {
            if (dest == null || dest.Length < count)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            ReadOnlySpan<byte> d;
            TdrError.ErrorType ret = Read(count, position, true, out d);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR)
            {
                d.CopyTo(dest);
            }
            return ret;
        }
    }
}
