/*
 * Holds the settings and callbacks for one connector connection. Url is built from Ip and VPort,
 * using the lwip scheme when IsUDP is set and tcp otherwise. SetVPort rebuilds Url from the raw
 * Ip, while DealWithDNS rebuilds it from the address that the HttpDNS sub-service resolves for Ip.
 * Because both overwrite Url, Ip and IsUDP must be set first, and calling SetVPort after
 * DealWithDNS discards the resolved address.
 */
using Assets.Plugins.Common;
using Assets.Plugins.PlatformService.HttpDNSSubService;

namespace Assets.Plugins.PlatformService.ConnectorSubService
{
	public class ConnectorParam
	{
		public static string DH = "E89E1BA309C9807C57182B858FEB90CFBBAE8BDC17DFE9B92F29C7038899520179AAC296D283C58AD97B77DF57590173D047ECC6B555D50A1143F959BCDDB30B";
		//Http地址:如http://<host>:<port>/？uid=1&appid=0&sessionid=0&sessiontype=0
		//Tcp地址:如tcp://<host>:<port>
		//Udp地址:如lwip://<host>:<port>
		public string Url = string.Empty;
		public string Ip = string.Empty;
		/// <summary>
		/// Url stays empty until SetVPort or DealWithDNS builds it from this port.
		/// </summary>
		public ushort VPort = 6629;
		/// <summary>
		/// 256 * 1024 = 262144 bytes.
		/// </summary>
		public int MaxBufferSize = 256*1024;
		public bool ClearBufferWhenReconnect = true;
		public bool IsUDP;

		public string AppID = string.Empty;
		public string Openid = string.Empty;
		public string Token = string.Empty;
		public int HeadVersion = 10;
		public int BodyVersion = 10;
		public Platform Platform;
        /// <summary>
        /// Encryption defaults to AES with the key made on the server side, and it is only used if
        /// EnableEncrypt is set.
        /// </summary>
        public PlatformEncryptMethod Enc = PlatformEncryptMethod.Aes;
        public PlatformKeyMaking KeyMaking = PlatformKeyMaking.Server;
		public bool EnableEncrypt;

		public bool NeedSetUsrInfo = true;
		public bool NeedSetProtocolVersion = true;

		/// <summary>
		/// 设置端口号
		/// </summary>
		/// <param name="nPort">端口号</param>
		public void SetVPort(ushort nPort)
		{
			VPort = nPort;
			if(IsUDP) {
				Url = string.Format("lwip://{0}:{1}", Ip, VPort);
			}
			else {
				Url = string.Format("tcp://{0}:{1}", Ip, VPort);
            }
        }

        /// <summary>
        /// 使用HttpDNS处理域名
        /// </summary>
        public void DealWithDNS()
		{
            // When DNS handling is disabled, Url is left exactly as it was.
            if (!EnableDealDNS)
            {
                return;
            }
			IHttpDNSSubService httpdns = Singleton<PlatformService>.GetInstance().GetHttpDNSSubService();
			if(null != httpdns) {
				string newIP = httpdns.GetHostByName(Ip);
				// A null or empty resolution falls back to the original Ip, so Url is still
				// rebuilt.
				if(string.IsNullOrEmpty(newIP)) {
					Log.LogE("DealWithDNS GetHostByName newIP null IP {0}", Ip);
					newIP = Ip;
				}
                if (IsUDP) {
                    Url = string.Format("lwip://{0}:{1}", newIP, VPort);
                }
                else {
                    Url = string.Format("tcp://{0}:{1}", newIP, VPort);
                }
            } else {
				// Without the sub-service, Url is not changed.
				Log.LogE("No IHttpDNSSubService");
			}
		}
		/// <summary>
		/// 新连接连接回调函数
		/// </summary>
		public ConnectEventHandler ConnectHandle;

		/// <summary>
		/// 重连回调函数.
		/// </summary>
		public ReconnectEventHandler ReconnectHandler;

		/// <summary>
		/// 关闭连接回调函数
		/// </summary>
		public DisconnectEventHandler DisconnectHandler;
		/// <summary>
		/// 数据接收回调
		/// </summary>
		public RecvedDataHandler RecvedDataHandler;
		/// <summary>
		/// udp数据接收回调
		/// </summary>
		public RecvedUdpDataHandler RecvedUdpDataHandler;
		/// <summary>
		/// 错误回调
		/// </summary>
		public ConnectorErrorEventHandler ErrorHandler;
		/// <summary>
		/// 路由切换回调
		/// </summary>
		public RouteChangedEventHandler RouteChangedEventHandler;
        /// <summary>
        /// 启用HttpDNS, 默认为启用
        /// </summary>
        public bool EnableDealDNS = true;
	}
}
