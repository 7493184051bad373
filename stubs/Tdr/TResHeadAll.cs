// Stand-in of the TDR runtime (tsf4g_tdr_csharp): the 136-byte header in front of a config table
// file, in host (little-endian) byte order:
//   TResHead     128 bytes: magic, version, unit size, record count (4 bytes each), then 112 bytes
//                            of hashes, creation time and encoding that nothing here reads
//   TResHeadExt    8 bytes: data offset, reserved
// load() leaves the buffer in host byte order; the caller switches back with enableEndian().
namespace tsf4g_tdr_csharp
{
    public class TResHead
    {
        public const int SIZE = 128;
        public int iCount;
    }

    public class TResHeadExt
    {
        public const int SIZE = 8;
        public int iDataOffset;
    }

    public class TResHeadAll
    {
        public TResHead mHead = new TResHead();
        public TResHeadExt mResHeadExt = new TResHeadExt();

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf)
        {
            int start = srcBuf.getUsedSize();
            if (srcBuf.getLeftSize() < TResHead.SIZE + TResHeadExt.SIZE)
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            srcBuf.disableEndian();
            uint value = 0;
            srcBuf.readUInt32(ref value, start + 12);
            mHead.iCount = (int)value;
            srcBuf.readUInt32(ref value, start + TResHead.SIZE);
            mResHeadExt.iDataOffset = (int)value;
            return srcBuf.skip(TResHead.SIZE + TResHeadExt.SIZE);
        }
    }
}
