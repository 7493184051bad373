using System;
using System.Diagnostics;
using System.IO;
using Assets.Plugins.Common;
using UnityEngine;

/// <summary>
/// Device settings: the device level that picks model and effect detail (detected from the
/// physical memory unless a level is forced), the low-energy mode, the GM switch, and the memory
/// figures. Memory figures are in MB.
/// </summary>
public class SystemSetting : SimpleSingleton<SystemSetting>
{
    /// <summary>
    /// Ordered from the weakest device up, so levels compare and subtract as ints.
    /// </summary>
    public enum DeviceLevel
    {
        VeryPoor,
        Lowend,
        Mediumend,
        Highend,
    }

    public static bool IsLowEnergyMode = false;
    public static bool IsGmVisible = false;
    public static bool IsForceDeviceLevel = false;
    public static DeviceLevel ForceDeviceLevel = DeviceLevel.Highend;
    public static bool _iOSVerify = false;
    public static bool _isRetentionAnalyze = false;

    /// <summary>
    /// Managed heap limits sent by the server at login, one per device level from VeryPoor up;
    /// a level past the end uses the last one. Null or 0 means no limit.
    /// </summary>
    public int[] MemGcLimits;

    public DeviceLevel AutoDeviceLevel
    {
        get
        {
            if (IsForceDeviceLevel)
            {
                return ForceDeviceLevel;
            }
            int physicalMemory = PhysicalMemory;
            if (physicalMemory >= 4096)
            {
                return DeviceLevel.Highend;
            }
            if (physicalMemory >= 3072)
            {
                return DeviceLevel.Mediumend;
            }
            return physicalMemory >= 2048 ? DeviceLevel.Lowend : DeviceLevel.VeryPoor;
        }
    }

    /// <summary>
    /// True when the managed heap has reached the limit of this device's level.
    /// </summary>
    public bool IsLowMemoryWarning
    {
        get
        {
            if (MemGcLimits == null || MemGcLimits.Length == 0)
            {
                return false;
            }
            int limit = MemGcLimits[Math.Min((int)AutoDeviceLevel, MemGcLimits.Length - 1)];
            return limit > 0 && GC.GetTotalMemory(false) / (1024 * 1024) >= limit;
        }
    }

    private static int PhysicalMemory
    {
        get { return (int)(GC.GetGCMemoryInfo().TotalAvailableMemoryBytes / (1024 * 1024)); }
    }

    /// <summary>
    /// Physical memory of the machine, virtual memory of this process, and the size and free
    /// space of the disk that holds the persistent data.
    /// </summary>
    public void GetMemoryInfo(ref int physicalMemory, ref int virtualMemory, ref int diskSpace, ref int freeDiskSpace)
    {
        const long mb = 1024 * 1024;
        physicalMemory = PhysicalMemory;
        virtualMemory = (int)(Process.GetCurrentProcess().VirtualMemorySize64 / mb);
        try
        {
            DriveInfo drive = new DriveInfo(Path.GetPathRoot(Path.GetFullPath(Application.persistentDataPath)));
            diskSpace = (int)(drive.TotalSize / mb);
            freeDiskSpace = (int)(drive.AvailableFreeSpace / mb);
        }
        catch (Exception e)
        {
            Log.LogE("SystemSetting.GetMemoryInfo : {0}", e.Message);
        }
    }
}
