/*
 * Declares the shared contracts of the BrivaNix namespace: service interfaces for accounts,
 * network reachability and a tree-and-leaf directory, the delegate types their events carry, and
 * enums for log priority, reachability, token kinds, route kinds and directory node attributes.
 * The interfaces pair calls with events. Account Login and Logout return nothing, and each has a
 * matching LoginEvent or LogoutEvent. ITdir QueryTree and QueryLeaf return an int, alongside
 * QueryTreeEvent and QueryLeafEvent, whose handlers take a Result plus a TreeInfo or NodeWrapper.
 * Callers therefore subscribe to the events to receive these results.
 */
using System;
using System.Collections.Generic;

namespace BrivaNix
{
    public interface IAccountService : IServiceBase
    {
        event AccountInitializeHandle InitializeEvent;
        event AccountLoginHandle LoginEvent;
        event AccountLogoutHandle LogoutEvent;
        event AccountResetHandle ResetEvent;
        event RefreshAccessTokenHandler RefreshAtkEvent;
        bool Initialize(ApolloBufferBase initInfo);
        void Login(ChannelType channel);
        void Logout();
        Result GetRecord(ref AccountInfo accountInfo);
        string GetAppId(ChannelType platform);
        bool IsPlatformInstalled(ChannelType platform);
    }

    public interface INetworkService : IServiceBase
    {
        event NetworkStateChanged NetworkChangedEvent;
        NetworkState GetNetworkState();
    }

    public interface ITdir
    {
        event QueryAllHandler QueryAllEvent;
        event QueryTreeHandler QueryTreeEvent;
        event QueryLeafHandler QueryLeafEvent;
        bool Initialize(TdirInitInfo initInfo);
        int QueryTree(int treeId);
        int QueryLeaf(int treeId, int leafId);
        void Update();
        bool IsConnected();
    }

    public enum KeyMaking
    {
        None = 0,
        Auth = 1,
        Server = 2,
        RawDH = 3,
        EncDH = 4
    }

    /// <summary>
    /// Internal counterpart of LogHandler: the message arrives as a raw pointer, not as a managed
    /// string.
    /// </summary>
    internal delegate void LogDelegate(LogPriority pri, IntPtr msg);

    public delegate void LogHandler(LogPriority pri, string msg);

    /// <summary>
    /// Priorities rise from Debug at 0 to Error at 4, so a numeric comparison orders them; None is
    /// 5, the highest value.
    /// </summary>
    public enum LogPriority
    {
        Debug = 0,
        Info = 1,
        Warning = 2,
        Event = 3,
        Error = 4,
        None = 5
    }

    public enum NetworkState
    {
        NotReachable = 0,
        ReachableViaWWAN = 1,
        ReachableViaWiFi = 2,
        ReachableViaOthers = 3
    }

    /// <summary>
    /// NetworkStateChanged and NetworkStateChangedNotify share one signature but are distinct
    /// delegate types, so one cannot be assigned to the other without wrapping.
    /// </summary>
    public delegate void NetworkStateChanged(NetworkState state);

    public delegate void NetworkStateChangedNotify(NetworkState state);

    public delegate void QueryAllHandler(Result result, TreeCollection treeList);

    public delegate void QueryLeafHandler(Result result, NodeWrapper node);

    public delegate void QueryTreeHandler(Result result, TreeInfo nodeList);

    public delegate void RecvedDataEventHandler();

    public delegate void RecvedUDPDataEventHandler();

    public delegate void RefreshAccessTokenHandler(Result result, List<Token> tokenList);

    public delegate void ResultEventHandler(ConnectorResult result);

    public delegate void RouteChangedEventHandler(ulong serverId);

    public enum RouteType
    {
        None = 0,
        Zone = 1,
        Server = 2,
        LoginPosition = 3,
        Name = 4
    }

    public delegate void StateChangedEventHandler(ConnectorState state, ConnectorResult result);

    /// <summary>
    /// Takes its argument as a raw pointer, like the other internal delegates in this namespace.
    /// </summary>
    internal delegate void TXPerformSelectorDelegate(IntPtr selector);

    public enum TokenType
    {
        None = 0,
        Access = 1,
        Refresh = 2,
        Pay = 3,
        Pf = 4,
        PfKey = 5
    }

    /// <summary>
    /// Each flag is a single bit starting at 16, so flags combine with bitwise OR: Heavy | Fine
    /// gives 16 + 64 = 80.
    /// </summary>
    [Flags]
    public enum TreeNodeFlag
    {
        Heavy = 16,
        Crown = 32,
        Fine = 64,
        Unavailable = 128
    }

    /// <summary>
    /// Single-bit tags from 1 to 16 that combine freely, for example Hot | New = 1 + 4 = 5.
    /// </summary>
    [Flags]
    public enum TreeNodeTag
    {
        Hot = 1,
        Recommend = 2,
        New = 4,
        Limited = 8,
        Experience = 16
    }

    public enum TreeNodeType
    {
        Category = 0,
        Leaf = 1
    }

    /// <summary>
    /// All three arguments are raw pointers, not managed strings.
    /// </summary>
    internal delegate void UnitySendMessageDelegate(IntPtr obj, IntPtr method, IntPtr msg);
}
