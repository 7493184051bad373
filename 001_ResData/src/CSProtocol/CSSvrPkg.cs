/*
 * A server package made of a pooled header and a pooled body, which it serializes to and from TDR
 * buffers. pack writes the header, then the body chosen by the header's message ID, then fills in
 * fixed slots inside the header's bytes: the header size at offset 0, the body size at offset 2
 * and the version at offset 16. unpack reads that version first and checks the stored sizes
 * against the bytes left. OnUse takes a fresh header and body from ProtocolObjectPool, and
 * OnRelease hands them back.
 */
namespace CSProtocol {
	public class CSSvrPkg : Assets.Plugins.Common.ProtocolObject {
		public CSSvrPkg()
			: base() {
			stPkgHead = (CSPkgHead)(Assets.Plugins.Common.ProtocolObjectPool.Get(global::CSProtocol.CSPkgHead.CLASS_ID));
			stPkgBody = (CSSvrPkgBody)(Assets.Plugins.Common.ProtocolObjectPool.Get(global::CSProtocol.CSSvrPkgBody.CLASS_ID));
		}

		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 321;
		public static readonly int CLASS_ID = 37;
		public override global::tsf4g_tdr_csharp.TdrError.ErrorType construct() {
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
		}
		public override global::tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer) {
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

			// A cut version of 0 or above CURRVERSION falls back to CURRVERSION, so 500 becomes
			// 321.
			if ((cutVer == 0) || (cutVer > CURRVERSION)) {
				cutVer = CURRVERSION;
			}
			if (cutVer < BASEVERSION) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			// The header must also support the chosen version, or the two layouts conflict.
			if (cutVer < CSPkgHead.BASEVERSION) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_CONFILICT;
			}
			int off = destBuf.getUsedSize();
			int basePos = off;
			int tempOff = destBuf.getUsedSize();
			iRet = stPkgHead.pack(ref destBuf, cutVer);
			if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return iRet;
			}
			// The header's byte count is measured from the used size before and after packing,
			// then written back into the slot at the package start.
			int iPkgSize = destBuf.getUsedSize() - tempOff;
			iRet = destBuf.writeUInt16((ushort)iPkgSize, basePos);
			if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return iRet;
			}
			long wSelector = stPkgHead.wMsgID;
			// The body size slot sits two bytes after the package start, right after the 16-bit
			// header size.
			int basePos1 = off + 2;
			tempOff = destBuf.getUsedSize();
			// The header's wMsgID selects which body layout is packed, so the header must be
			// packed before the body.
			iRet = stPkgBody.pack(wSelector, ref destBuf, cutVer);
			if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return iRet;
			}
			int iBodySize = destBuf.getUsedSize() - tempOff;
			iRet = destBuf.writeUInt32((uint)iBodySize, basePos1);
			if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return iRet;
			}
			// The version goes at a fixed offset so that unpack can find it before it parses the
			// header.
			iRet = destBuf.writeUInt16((ushort)cutVer, off + 16);
			if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return iRet;
			}
			return iRet;
		}
		public override global::tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref global::tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer) {
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			ushort VERSION = 0;
			// This peeks 16 bytes ahead of the current position to read the version, before the
			// header itself is unpacked.
			iRet = srcBuf.readUInt16(ref VERSION, srcBuf.getUsedSize() + 16);
			if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return iRet;
			}
			if ((VERSION < BASEVERSION) || (VERSION > CURRVERSION)) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_NET_CUTVER_INVALID;
			}
			if (VERSION < CSPkgHead.BASEVERSION) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_CONFILICT;
			}
			// The version stored in the data replaces whatever cutVer the caller passed.
			cutVer = VERSION;
			int off = srcBuf.getUsedSize();
			ushort iPkgSize = 0;
			iRet = srcBuf.readUInt16(ref iPkgSize, off);
			if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return iRet;
			}
			if (iPkgSize > srcBuf.getLeftSize()) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			iRet = stPkgHead.unpack(ref srcBuf, cutVer);
			if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return iRet;
			}
			long wSelector = stPkgHead.wMsgID;
			uint iBodySize = 0;
			// The body size is read from its fixed slot after the header is unpacked, so the check
			// below compares it with the bytes left after the header.
			iRet = srcBuf.readUInt32(ref iBodySize, off + 2);
			if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return iRet;
			}
			if ((int)iBodySize > srcBuf.getLeftSize()) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			iRet = stPkgBody.unpack(wSelector, ref srcBuf, cutVer);
			if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return iRet;
			}
			return iRet;
		}
		public override int GetClassID() { return CLASS_ID; }
		public static CSSvrPkg New() { return (CSSvrPkg)(Assets.Plugins.Common.ProtocolObjectPool.Get(global::CSProtocol.CSSvrPkg.CLASS_ID)); }

		/// <summary>
		/// Each member is released and set to null, so a second call releases nothing twice.
		/// </summary>
		private void ClearVariables() {
			if (stPkgHead != null) {
				stPkgHead.Release();
				stPkgHead = null;
			}
			if (stPkgBody != null) {
				stPkgBody.Release();
				stPkgBody = null;
			}

		}

		public override void OnRelease() {
			ClearVariables();
		}
		public override void OnUse() {
			// Held objects go back to the pool before new ones are taken.
			ClearVariables();
			stPkgHead = (CSPkgHead)(Assets.Plugins.Common.ProtocolObjectPool.Get(global::CSProtocol.CSPkgHead.CLASS_ID));
			stPkgBody = (CSSvrPkgBody)(Assets.Plugins.Common.ProtocolObjectPool.Get(global::CSProtocol.CSSvrPkgBody.CLASS_ID));
		}

		public CSPkgHead stPkgHead;
		public CSSvrPkgBody stPkgBody;
	}
}
