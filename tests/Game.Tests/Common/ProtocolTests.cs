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
            CSPKG_HEART_BEAT_REQ beat = (CSPKG_HEART_BEAT_REQ)pkg.stPkgBody.select(pkg.stPkgHead.wMsgID);
            beat.bHeart = 1;
            beat.llLastMsgIndex = 0x0102030405060708;
            byte[] buffer = new byte[512];
            int used = Pack(pkg, buffer);

            CSCltPkg back = CSCltPkg.New();
            TdrReadBuf readBuf = new TdrReadBuf(ref buffer, used);
            Assert.Equal(TdrError.ErrorType.TDR_NO_ERROR, back.unpack(ref readBuf, 0));
            Assert.Equal(used, readBuf.getUsedSize());
            Assert.Equal(7u, back.stPkgHead.dwClientSeqNo);
            Assert.Equal((ushort)CSCltPkg.CURRVERSION, back.stPkgHead.wVersion);
            Assert.Equal((uint)(used - back.stPkgHead.wHeadLen), back.stPkgHead.dwBodyLen);
            Assert.Equal(1, back.stPkgBody.stHeartBeatReq.bHeart);
            Assert.Equal(0x0102030405060708, back.stPkgBody.stHeartBeatReq.llLastMsgIndex);

            // The declared lengths no longer fit: the code's own check fails, nothing throws.
            TdrReadBuf shortBuf = new TdrReadBuf(ref buffer, used - 1);
            Assert.Equal(TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ, CSCltPkg.New().unpack(ref shortBuf, 0));
        }

        [Fact]
        public void ServerHeartbeatPacketRoundTripsAndRejectsBadVersion()
        {
            CSSvrPkg pkg = CSSvrPkg.New();
            pkg.stPkgHead.wMsgID = (ushort)MGROUP_CS_MSGID.SCMSG_HEART_BEAT_RSP;
            SCPKG_HEART_BEAT_RSP rsp = (SCPKG_HEART_BEAT_RSP)pkg.stPkgBody.select(pkg.stPkgHead.wMsgID);
            rsp.dwSvrTime = 1700000000;
            rsp.wRet = 3;
            rsp.bNone = 9;
            byte[] buffer = new byte[512];
            int used = Pack(pkg, buffer);
            pkg.Release();

            CSSvrPkg back = CSSvrPkg.New();
            TdrReadBuf readBuf = new TdrReadBuf(ref buffer, used);
            Assert.Equal(TdrError.ErrorType.TDR_NO_ERROR, back.unpack(ref readBuf, 0));
            Assert.Equal(1700000000u, back.stPkgBody.stHeartBeatRsp.dwSvrTime);
            Assert.Equal(3, back.stPkgBody.stHeartBeatRsp.wRet);
            Assert.Equal(9, back.stPkgBody.stHeartBeatRsp.bNone);

            buffer[17] = 0xff; // wVersion, low byte: newer than this build knows
            TdrReadBuf badVersion = new TdrReadBuf(ref buffer, used);
            Assert.Equal(TdrError.ErrorType.TDR_ERR_NET_CUTVER_INVALID, CSSvrPkg.New().unpack(ref badVersion, 0));
        }

        [Fact]
        public void AVoiceKeyRequestOfVersion90ComesBackEmpty()
        {
            CSCltPkg pkg = CSCltPkg.New();
            pkg.stPkgHead.wMsgID = (ushort)MGROUP_CS_MSGID.CSMSG_VOICE_GET_AUTHKEY_REQ;
            pkg.stPkgBody.select(pkg.stPkgHead.wMsgID);
            byte[] buffer = new byte[512];
            int used = Pack(pkg, buffer, 90);

            CSCltPkg back = CSCltPkg.New();
            TdrReadBuf readBuf = new TdrReadBuf(ref buffer, used);
            Assert.Equal(TdrError.ErrorType.TDR_NO_ERROR, back.unpack(ref readBuf, 0));
            Assert.Equal(90, back.stPkgHead.wVersion);
            Assert.NotNull(back.stPkgBody.stVoiceGetAuthKeyReq);
        }

        [Fact]
        public void PooledPacketComesBackWithFreshParts()
        {
            CSCltPkg first = CSCltPkg.New();
            first.stPkgHead.dwClientSeqNo = 5;
            first.Release();
            CSCltPkg second = CSCltPkg.New();
            Assert.Same(first, second);
            Assert.Equal(0u, second.stPkgHead.dwClientSeqNo);
            Assert.Null(ProtocolObjectPool.Get(-1));
        }
    }
}
