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

    /// <summary>
    /// Render features by number, as IsRenderFeatureEnable takes them (UIModelShowWidget asks for 4, its
    /// super-sampled buffer).
    /// </summary>
    public static class RenderFeatureType
    {
        public const int RFT_SHADOW = 1;
        public const int RFT_REFLECT = 2;
        public const int CUSTOM_TOON_OUTLINE = 5;
    }

    public static class RenderFeature
    {
        public const int Glow = 3;
    }

    /// <summary>
    /// The model shadow's names of the outline and shadow features.
    /// </summary>
    public static class ERenderingFeature
    {
        public const int PhotoShadow = RenderFeatureType.RFT_SHADOW;
        public const int Outline = RenderFeatureType.CUSTOM_TOON_OUTLINE;
    }

    /// <summary>
    /// The post effects' features (PostBloom, PostStack).
    /// </summary>
    public static class RenderPostFeature
    {
        public const int Bloom = 6;
        public const int GuideLighting = 7;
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

    private string _profileName;
    private int _profileStartFrame;
    private float _profileStartTime;

    /// <summary>
    /// The render features cost the GPU, so they are on for high-end devices only, and off in the
    /// low-energy mode unless the caller allows it there.
    /// </summary>
    public bool IsRenderFeatureEnable(int feature, bool lowEnergyAllowed = false)
    {
        if (IsLowEnergyMode && !lowEnergyAllowed)
        {
            return false;
        }
        return AutoDeviceLevel == DeviceLevel.Highend;
    }

    /// <summary>
    /// Starts a capture named name: the frame and time now. StopCaptureProfileData ends it.
    /// </summary>
    public void StartCaptureProfileData(string name)
    {
        _profileName = name;
        _profileStartFrame = Time.frameCount;
        _profileStartTime = Time.realtimeSinceStartup;
    }

    /// <summary>
    /// Ends the capture: adds a line of frames, seconds, frames a second and managed heap (MB) to
    /// profileData/(name).txt under the persistent data.
    /// </summary>
    public void StopCaptureProfileData()
    {
        if (_profileName == null)
        {
            return;
        }
        int frames = Time.frameCount - _profileStartFrame;
        float seconds = Time.realtimeSinceStartup - _profileStartTime;
        string folder = Application.persistentDataPath + "/profileData";
        try
        {
            Directory.CreateDirectory(folder);
            File.AppendAllText(folder + "/" + _profileName + ".txt", string.Format("{0} {1:F3} {2:F1} {3}\n", frames, seconds,
                seconds > 0 ? frames / seconds : 0f, GC.GetTotalMemory(false) / (1024 * 1024)));
        }
        catch (Exception e)
        {
            Log.LogE("SystemSetting.StopCaptureProfileData : {0}", e.Message);
        }
        _profileName = null;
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
