using System;
using Assets.Plugins.Common;
using Assets.Plugins.PlatformService.ConnectorSubService;
using Assets.Scripts.Framework;
using Assets.Scripts.Framework.Network;
using BrivaNix;
using CSProtocol;
using GameServer;
using Game.Tests.Platform;

namespace Game.Tests.Network
{
    /// <summary>A fresh NetworkService over the platform services, the game-server stand-in in-process, and the connectors pointed at 127.0.0.1.</summary>
    internal sealed class NetworkHarness : IDisposable
    {
        public readonly Server Server = new Server(0);
        public readonly NetworkService Network;

        public NetworkHarness()
        {
            Singleton<NetworkService>.DestroyInstance();
            Singleton<DateTimeService>.DestroyInstance();
            PlatformHarness.Start("EUR_US");
            ConnectorSettings.Host = "127.0.0.1";
            Network = Singleton<NetworkService>.GetInstance();
        }

        /// <summary>The server's address under a host name that the connector setting replaces.</summary>
        public ConnectorParam Param(int port = 0)
        {
            ConnectorParam param = new ConnectorParam { Ip = "game.server.example" };
            param.SetVPort((ushort)(port == 0 ? Server.Port : port));
            return param;
        }

        public static CSCltPkg Request(MGROUP_CS_MSGID id)
        {
            return NetworkService.CreateDefaultCSPKG((ushort)id);
        }

        public void Dispose()
        {
            Singleton<NetworkService>.DestroyInstance();
            Server.Dispose();
        }
    }
}
