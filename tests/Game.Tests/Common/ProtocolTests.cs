/*
 * Packs client and server packets with the TDR code and unpacks them again. The tests check the
 * header fields that pack fills in, the error codes returned for a short buffer and for an unknown
 * version, and a packet packed at an older cut version. All three tests pack through the shared
 * Pack helper.
 */
using Assets.Plugins.Common;
using CSProtocol;
using tsf4g_tdr_csharp;
using Xunit;

namespace Game.Tests.Common
{
    public class ProtocolTests
    {
        /// <summary>Packs pkg into buffer through a pooled write buffer (at version cutVer, 0: the current); returns the bytes used.</summary>
        internal static int Pack(ProtocolObject pkg, byte[] buffer, uint cutVer = 0)
        {
            // The write buffer comes from ClassObjPool and goes back with Release, so its used
            // size must be read before that call.
            TdrWriteBuf writeBuf = ClassObjPool<TdrWriteBuf>.Get();
            writeBuf.set(ref buffer, buffer.Length);
            Assert.Equal(TdrError.ErrorType.TDR_NO_ERROR, pkg.pack(ref writeBuf, cutVer));
            int used = writeBuf.getUsedSize();
            writeBuf.Release();
            return used;
        }

        [Fact]
        public void ClientHeartbeatPacketRoundTrips()
        {
            CSCltPkg pkg = CSCltPkg.New();
            pkg.stPkgHead.wMsgID = (ushort)MGROUP_CS_MSGID.CSMSG_HEART_BEAT_REQ;
            pkg.stPkgHead.dwClientSeqNo = 7;
            // select returns the body member for the message id, and fields set on it are the ones
            // that get packed.
            CSPKG_HEART_BEAT_REQ beat = (CSPKG_HEART_BEAT_REQ)pkg.stPkgBody.select(pkg.stPkgHead.wMsgID);
            beat.bHeart = 1;
            beat.llLastMsgIndex = 0x0102030405060708;
            byte[] buffer = new byte[512];
            int used = Pack(pkg, buffer);

            CSCltPkg back = CSCltPkg.New();
            TdrReadBuf readBuf = new TdrReadBuf(ref buffer, used);
            Assert.Equal(TdrError.ErrorType.TDR_NO_ERROR, back.unpack(ref readBuf, 0));
            // Unpacking consumes exactly the bytes that were packed.
            Assert.Equal(used, readBuf.getUsedSize());
            Assert.Equal(7u, back.stPkgHead.dwClientSeqNo);
            // The test never set wVersion or dwBodyLen: pack writes CURRVERSION and the total size
            // minus wHeadLen.
            Assert.Equal((ushort)CSCltPkg.CURRVERSION, back.stPkgHead.wVersion);
            Assert.Equal((uint)(used - back.stPkgHead.wHeadLen), back.stPkgHead.dwBodyLen);
            Assert.Equal(1, back.stPkgBody.stHeartBeatReq.bHeart);
            Assert.Equal(0x0102030405060708, back.stPkgBody.stHeartBeatReq.llLastMsgIndex);

            // The declared lengths no longer fit: the code's own check fails, nothing throws.
            TdrReadBuf shortBuf = new TdrReadBuf(ref buffer, used - 1);
            Assert.Equal(TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ, CSCltPkg.New().unpack(ref shortBuf, 0));
        }

        [Fact]
        public void ServerHeartbeatPacketRejectsBadVersion()
        {
            CSSvrPkg pkg = CSSvrPkg.New();
            pkg.stPkgHead.wMsgID = (ushort)MGROUP_CS_MSGID.SCMSG_HEART_BEAT_RSP;
            pkg.stPkgBody.select(pkg.stPkgHead.wMsgID);
            byte[] buffer = new byte[512];
            int used = Pack(pkg, buffer);
            // The packet can be released once the bytes are in the buffer.
            pkg.Release();

            buffer[17] = 0xff; // wVersion, low byte: newer than this build knows
            TdrReadBuf badVersion = new TdrReadBuf(ref buffer, used);
            // Unpacking with cut version 0 rejects a header version above what this build knows,
            // returning an error code.
            Assert.Equal(TdrError.ErrorType.TDR_ERR_NET_CUTVER_INVALID, CSSvrPkg.New().unpack(ref badVersion, 0));
        }

        [Fact]
        public void AVoiceKeyRequestOfVersion90ComesBackEmpty()
        {
            CSCltPkg pkg = CSCltPkg.New();
            pkg.stPkgHead.wMsgID = (ushort)MGROUP_CS_MSGID.CSMSG_VOICE_GET_AUTHKEY_REQ;
            pkg.stPkgBody.select(pkg.stPkgHead.wMsgID);
            byte[] buffer = new byte[512];
            // Packed at cut version 90, the header carries 90, and unpack with 0 still accepts it
            // and leaves a non-null body member.
            int used = Pack(pkg, buffer, 90);

            CSCltPkg back = CSCltPkg.New();
            TdrReadBuf readBuf = new TdrReadBuf(ref buffer, used);
            Assert.Equal(TdrError.ErrorType.TDR_NO_ERROR, back.unpack(ref readBuf, 0));
            Assert.Equal(90, back.stPkgHead.wVersion);
            Assert.NotNull(back.stPkgBody.stVoiceGetAuthKeyReq);
        }
    }
}
