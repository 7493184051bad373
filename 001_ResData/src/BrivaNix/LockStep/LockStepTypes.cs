/*
 * Defines the types of a lock-step client. Bit-flag enums set broadcast, input and manual update
 * options. State enums track a session: LockStepStatus covers the login lifecycle from
 * Uninitialized to Logouting, and LockStepState covers the in-match condition such as Fighting or
 * Reconnecting. Error codes run from 0 to 11, with BusinessError set apart at 100. Delegates
 * deliver login, logout, ready, frame-count, broadcast and state-change notices, most of them
 * carrying a LockStepResult.
 */
using System;

namespace BrivaNix.LockStep
{
    public delegate void BroadcastEventHandler(FrameCollection frames);

    /// <summary>
    /// Options are single bits (1, 2, 16, 32, 64) and may be combined: Subscribe |
    /// DownstreamReliable = 65.
    /// </summary>
    [Flags]
    public enum LockStepBroadcastFlag
    {
        None = 0,
        Subscribe = 1,
        GameServerOnly = 2,
        DuplicateUpstream = 16,
        DuplicateDownstream = 32,
        DownstreamReliable = 64
    }

    public enum LockStepErrorCode
    {
        Success = 0,
        ConnectFailed = 1,
        NetowrkException = 2,
        Timeout = 3,
        Unknown = 4,
        SessionStop = 5,
        ServerFull = 6,
        StayInQueue = 7,
        RoomNotFound = 8,
        UserNotFound = 9,
        AuthFailed = 10,
        LogoutNotFinished = 11,
        BusinessError = 100
    }

    [Flags]
    public enum LockStepInputFlag
    {
        None = 0,
        Subscribe = 1,
        DuplicateUpstream = 16
    }

    [Flags]
    public enum LockStepManualUpdateOption
    {
        /// <summary>
        /// UpdateAll is 3, the OR of UpdateCallback (1) and UpdateLoop (2), so a test for either
        /// bit also succeeds on UpdateAll.
        /// </summary>
        NotSet = 0,
        UpdateCallback = 1,
        UpdateLoop = 2,
        UpdateAll = 3
    }

    public enum LockStepState
    {
        Fighting = 0,
        Reconnecting = 1,
        Reconnected = 2,
        StayInQueue = 3,
        Error = 4
    }

    public enum LockStepStatus
    {
        Uninitialized = 0,
        Idle = 1,
        Logining = 2,
        Logined = 3,
        Logouting = 4
    }

    public delegate void LoginEventHandler(LockStepResult result);

    public delegate void LogoutEventHandler(LockStepResult result);

    public delegate void ReadyEventHandler(LockStepResult result);

    /// <summary>
    /// Receives only the count of frames received, not the frames themselves.
    /// </summary>
    public delegate void RecvedFrameEventHandler(int numberOfReceivedFrames);

    [Flags]
    public enum RelayDataFlag
    {
        PlayerStatus = 1
    }

    /// <summary>
    /// Shares its name with BrivaNix.StateChangedEventHandler. Where both namespaces are imported,
    /// qualify it.
    /// </summary>
    public delegate void StateChangedEventHandler(LockStepState state, LockStepResult result);
}
