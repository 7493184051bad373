// Stand-in of the JCE runtime (Wup.Jce): the kinds of value on the wire. Each field starts with a head byte, the tag
// in the high four bits and the kind in the low four; a tag of 15 or more is written as 15 and a second byte with the
// tag. Numbers are in network byte order.
namespace Wup.Jce
{
    internal enum JceType
    {
        Byte = 0,        // one byte (byte, bool)
        Int = 1,         // four bytes
        String = 2,      // four-byte length, then UTF-8 bytes
        StructBegin = 3, // the struct's fields follow, then StructEnd
        StructEnd = 4,
        List = 5,        // four-byte count, then each element with tag 0
        Bytes = 6,       // four-byte length, then the bytes (List<byte>)
    }
}
