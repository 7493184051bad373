/*
 * Each reader and writer moves the caller's offset past exactly the bytes it used. A record is
 * read back by calling the readers in the same order the writers were called, all sharing one
 * offset variable.
 */
using System;
using System.Buffers.Binary;
using System.Text;

/// <summary>
/// Reads and writes values in a byte buffer at a moving offset: numbers little-endian, a string as its UTF-8 byte
/// count (16 bits) and bytes; null is written as the empty string. Reading or writing past the buffer throws.
/// </summary>
public static class CMemoryManager
{
    public static byte ReadByte(byte[] data, ref int offset)
    {
        // Reads the byte at the current offset, then moves one past it.
        return data[offset++];
    }

    public static short ReadShort(byte[] data, ref int offset)
    {
        short value = BinaryPrimitives.ReadInt16LittleEndian(new ReadOnlySpan<byte>(data, offset, 2));
        offset += 2;
        return value;
    }

    public static int ReadInt(byte[] data, ref int offset)
    {
        int value = BinaryPrimitives.ReadInt32LittleEndian(new ReadOnlySpan<byte>(data, offset, 4));
        offset += 4;
        return value;
    }

    public static long ReadLong(byte[] data, ref int offset)
    {
        long value = BinaryPrimitives.ReadInt64LittleEndian(new ReadOnlySpan<byte>(data, offset, 8));
        offset += 8;
        return value;
    }

    public static string ReadString(byte[] data, ref int offset)
    {
        // The length was stored as a short. The ushort cast makes 32768–65535 positive again: a
        // stored 0xFFFF reads as -1 and becomes 65535.
        int length = (ushort)ReadShort(data, ref offset);
        string value = Encoding.UTF8.GetString(data, offset, length);
        offset += length;
        return value;
    }

    public static void SkipString(byte[] data, ref int offset)
    {
        int length = (ushort)ReadShort(data, ref offset);
        // Moving the offset reads no bytes, so without this check a length past the end would only
        // fail at a later read.
        if (offset + length > data.Length)
        {
            throw new IndexOutOfRangeException("CMemoryManager.SkipString: string runs past the buffer");
        }
        offset += length;
    }

    public static void WriteByte(byte value, byte[] data, ref int offset)
    {
        data[offset++] = value;
    }

    public static void WriteShort(short value, byte[] data, ref int offset)
    {
        BinaryPrimitives.WriteInt16LittleEndian(new Span<byte>(data, offset, 2), value);
        offset += 2;
    }

    public static void WriteInt(int value, byte[] data, ref int offset)
    {
        BinaryPrimitives.WriteInt32LittleEndian(new Span<byte>(data, offset, 4), value);
        offset += 4;
    }

    public static void WriteLong(long value, byte[] data, ref int offset)
    {
        BinaryPrimitives.WriteInt64LittleEndian(new Span<byte>(data, offset, 8), value);
        offset += 8;
    }

    public static void WriteString(string value, byte[] data, ref int offset)
    {
        byte[] bytes = Encoding.UTF8.GetBytes(value ?? string.Empty);
        // The two-byte prefix holds at most 65535. A longer length would wrap and misplace every
        // value written after it.
        if (bytes.Length > ushort.MaxValue)
        {
            throw new ArgumentException("CMemoryManager.WriteString: string longer than 65535 bytes");
        }
        // The cast keeps the bit pattern: 40000 is stored as -25536, and ReadString's ushort cast
        // gives 40000 back.
        WriteShort((short)bytes.Length, data, ref offset);
        // By now the offset points past the two length bytes, so the text follows right after
        // them.
        Buffer.BlockCopy(bytes, 0, data, offset, bytes.Length);
        offset += bytes.Length;
    }
}
