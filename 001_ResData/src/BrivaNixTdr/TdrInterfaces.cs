/*
 * Interfaces for types that pack or unpack themselves as TLV in a byte buffer.
 */
using tsf4g_tdr_csharp;

namespace BrivaNixTdr
{
    public interface IPackable
    {
        /// <summary>
        /// The buffer and the used count are passed by ref, so the implementation can update them
        /// in the caller.
        /// </summary>
        TdrError.ErrorType packTLV(ref byte[] buffer, int size, ref int used, bool useVarInt);
    }

    public interface IUnpackable
    {
        TdrError.ErrorType unpackTLV(ref byte[] buffer, int size, ref int used);
    }
}
