/*
 * Hand-builds MakimonoConf rows with TdrWriteBuf and checks that unpack reads the id, the string
 * and the 24-entry array. It also checks that unpack returns a distinct error code for a cut-off
 * buffer, for a declared length that misses the terminator, and for an oversized string. Row
 * writes the layout directly, and nameLengthDelta skews only the declared string length.
 */
using System.Text;
using ResData;
using tsf4g_tdr_csharp;
using Xunit;

namespace Game.Tests.Common
{
    public class ResDataTests
    {
        // One MakimonoConf row as the table tool writes it: id, length-prefixed name, 24 prop ids.
        private static byte[] Row(string name, int nameLengthDelta = 0)
        {
            byte[] buffer = new byte[512];
            TdrWriteBuf writeBuf = new TdrWriteBuf();
            writeBuf.set(ref buffer, buffer.Length);
            byte[] text = Encoding.UTF8.GetBytes(name);
            writeBuf.writeUInt32(42);
            // The declared length counts the text bytes plus the terminating NUL. With "abc" and
            // delta -1 it is 3, which no longer covers the NUL.
            writeBuf.writeUInt32((uint)(text.Length + 1 + nameLengthDelta));
            writeBuf.writeCString(text, text.Length);
            writeBuf.writeUInt8(0);
            for (uint i = 0; i < 24; i++)
            {
                writeBuf.writeUInt32(1000 + i);
            }
            // The slice keeps only the written bytes, so a full read leaves getLeftSize at 0.
            return buffer[..writeBuf.getUsedSize()];
        }

        [Fact]
        public void RecordReadsNumbersStringAndArray()
        {
            byte[] row = Row("卷轴 scroll");
            TdrReadBuf readBuf = new TdrReadBuf(ref row, row.Length);
            MakimonoConf conf = new MakimonoConf();
            Assert.Equal(TdrError.ErrorType.TDR_NO_ERROR, conf.unpack(ref readBuf, 0));
            Assert.Equal(42u, conf.dwID);
            Assert.Equal("卷轴 scroll", conf.szLoadingName);
            Assert.Equal(1000u, conf.PropID[0]);
            Assert.Equal(1023u, conf.PropID[23]);
            Assert.Equal(0, readBuf.getLeftSize());
        }

        [Fact]
        public void RecordRejectsBadStringLengths()
        {
            byte[] tooShort = Row("abc");
            // For "abc" the id, length and "abc\0" take 12 bytes, so a 20-byte limit stops after 2
            // of the 24 ids.
            TdrReadBuf readBuf = new TdrReadBuf(ref tooShort, 20);
            Assert.Equal(TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ, new MakimonoConf().unpack(ref readBuf, 0));

            byte[] missingNul = Row("abc", -1);
            readBuf = new TdrReadBuf(ref missingNul, missingNul.Length);
            Assert.Equal(TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT, new MakimonoConf().unpack(ref readBuf, 0));

            // 300 characters plus the NUL exceed what szLoadingName accepts. The row still fits
            // the 512-byte buffer (4 + 4 + 301 + 96 = 405).
            byte[] tooLong = Row(new string('x', 300));
            readBuf = new TdrReadBuf(ref tooLong, tooLong.Length);
            Assert.Equal(TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG, new MakimonoConf().unpack(ref readBuf, 0));
        }
    }
}
