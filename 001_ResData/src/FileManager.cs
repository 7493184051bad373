using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using Assets.Plugins.Common;
using UnityEngine;

/// <summary>
/// File helpers and the game's folders: the cache folder (persistent data), the IFS extract folder inside it
/// (IFSExtractFolder) and StreamingAssets. Paths use '/'. An operation that fails on an exception reports it through
/// OnOperateFileFail and gives false (or null).
/// </summary>
public class FileManager
{
    public delegate void DelegateOnOperateFileFail(string fullPath, Exception exception);

    public static string IFSExtractFolder = "Resources";

    public static DelegateOnOperateFileFail OnOperateFileFail;

    private const string FileHeader = "file://";

    public static bool IsFileExist(string filePath)
    {
        return File.Exists(filePath);
    }

    public static bool IsDirectoryExist(string directory)
    {
        return Directory.Exists(directory);
    }

    /// <summary>Whether the file, given relative to the IFS extract folder, is there.</summary>
    public static bool IsExistInExtraFolder(string relativePath)
    {
        return IsFileExist(CombinePath(GetIFSExtractPath(), relativePath));
    }

    public static bool CreateDirectory(string directory)
    {
        try
        {
            Directory.CreateDirectory(directory);
            return true;
        }
        catch (Exception e)
        {
            return Fail(directory, e);
        }
    }

    public static bool DeleteDirectory(string directory)
    {
        try
        {
            if (Directory.Exists(directory))
            {
                Directory.Delete(directory, true);
            }
            return true;
        }
        catch (Exception e)
        {
            return Fail(directory, e);
        }
    }

    /// <summary>0 for a missing file.</summary>
    public static int GetFileLength(string filePath)
    {
        return File.Exists(filePath) ? (int)new FileInfo(filePath).Length : 0;
    }

    public static byte[] ReadFile(string filePath)
    {
        try
        {
            return File.ReadAllBytes(filePath);
        }
        catch (Exception e)
        {
            Fail(filePath, e);
            return null;
        }
    }

    public static byte[] ReadFileInStreamingAssets(string fileName)
    {
        string path = GetStreamingAssetsPath(fileName);
        return IsFileExist(path) ? ReadFile(path) : null;
    }

    public static bool IsFileExistInStreamingAssets(string fileName)
    {
        return IsFileExist(GetStreamingAssetsPath(fileName));
    }

    public static bool WriteFile(string filePath, byte[] data, bool overwrite = false)
    {
        return WriteFile(filePath, data, 0, data == null ? 0 : data.Length, overwrite);
    }

    /// <summary>Creates the folder as needed. Without overwrite an existing file is left as it is and false is given.</summary>
    public static bool WriteFile(string filePath, byte[] data, int offset, int length, bool overwrite = false)
    {
        try
        {
            CreateParentDirectory(filePath);
            using (FileStream fs = new FileStream(filePath, overwrite ? FileMode.Create : FileMode.CreateNew, FileAccess.Write))
            {
                fs.Write(data, offset, length);
            }
            return true;
        }
        catch (Exception e)
        {
            return Fail(filePath, e);
        }
    }

    /// <summary>True also when there was no file.</summary>
    public static bool DeleteFile(string filePath)
    {
        try
        {
            File.Delete(filePath);
            return true;
        }
        catch (Exception e)
        {
            return Fail(filePath, e);
        }
    }

    public static bool CopyFile(string srcFile, string dstFile, bool overwrite = false)
    {
        try
        {
            CreateParentDirectory(dstFile);
            File.Copy(srcFile, dstFile, overwrite);
            return true;
        }
        catch (Exception e)
        {
            return Fail(srcFile, e);
        }
    }

    /// <summary>Copies the files and folders under srcDir into dstDir.</summary>
    public static void CopyDirectory(string srcDir, string dstDir, bool overwrite)
    {
        CMList<string> files = new CMList<string>();
        GetDirectoryAllFiles(srcDir, ref files);
        for (int i = 0; i < files.Count; ++i)
        {
            CopyFile(files[i], CombinePath(dstDir, GetRelativePath(files[i], srcDir)), overwrite);
        }
    }

    /// <summary>The MD5 of the file's bytes in lower-case hex; empty for a missing file.</summary>
    public static string GetFileMd5(string filePath)
    {
        byte[] data = ReadFile(filePath);
        return data == null ? string.Empty : GetMd5(data);
    }

    public static string GetMd5(byte[] data)
    {
        byte[] hash = MD5.HashData(data ?? new byte[0]);
        return Convert.ToHexString(hash).ToLowerInvariant();
    }

    /// <summary>The MD5 of the text's UTF-8 bytes.</summary>
    public static string GetMd5(string text)
    {
        return GetMd5(Encoding.UTF8.GetBytes(text ?? string.Empty));
    }

    /// <summary>Joins with one '/'; an empty part gives the other unchanged.</summary>
    public static string CombinePath(string path1, string path2)
    {
        if (string.IsNullOrEmpty(path1))
        {
            return path2 ?? string.Empty;
        }
        if (string.IsNullOrEmpty(path2))
        {
            return path1;
        }
        return path1.Replace('\\', '/').TrimEnd('/') + "/" + path2.Replace('\\', '/').TrimStart('/');
    }

    public static string CombinePaths(params string[] paths)
    {
        string result = string.Empty;
        for (int i = 0; paths != null && i < paths.Length; ++i)
        {
            result = CombinePath(result, paths[i]);
        }
        return result;
    }

    public static string GetResourcesPathWithHeader()
    {
        return FileHeader + CombinePath(Application.dataPath, "Resources");
    }

    public static string GetStreamingAssetsPath(string fileName = "")
    {
        return CombinePath(Application.streamingAssetsPath, fileName);
    }

    public static string GetStreamingAssetsPathWithHeader(string fileName)
    {
        return FileHeader + GetStreamingAssetsPath(fileName);
    }

    public static string GetCachePath()
    {
        return Application.persistentDataPath;
    }

    public static string GetCachePath(string fileName)
    {
        return CombinePath(GetCachePath(), fileName);
    }

    public static string GetUnityCachePath()
    {
        return Application.temporaryCachePath;
    }

    public static string GetCachePathWithHeader(string fileName)
    {
        return FileHeader + GetCachePath(fileName);
    }

    public static string GetIFSExtractPath()
    {
        return CombinePath(GetCachePath(), IFSExtractFolder);
    }

    public static string GetIFSExtractPathWithHeader()
    {
        return FileHeader + GetIFSExtractPath();
    }

    /// <summary>Editor folder of the bundles built for a platform.</summary>
    public static string GetBundleBackupRootEditor(RuntimePlatform platform)
    {
        return CombinePaths(Application.dataPath, "../BundleBackup", platform.ToString());
    }

    /// <summary>Editor folder of the region's own resources.</summary>
    public static string GetInternationBuildRootEditor()
    {
        return CombinePaths(Application.dataPath, "Resources", GetInternationalBuildRootRelativeToResourcesEditor());
    }

    public static string GetInternationalBuildRootRelativeToResourcesEditor()
    {
        return CombinePath("International", VersionInfo.CurrentRegion());
    }

    /// <summary>The file name with its extension: "a/b.txt" gives "b.txt".</summary>
    public static string GetFullName(string fullPath)
    {
        return fullPath == null ? null : fullPath.Substring(fullPath.Replace('\\', '/').LastIndexOf('/') + 1);
    }

    /// <summary>"a/b/c" gives "b/c"; a path without a folder is given back.</summary>
    public static string EraseFirstDirectory(string path)
    {
        int index = path == null ? -1 : path.Replace('\\', '/').IndexOf('/');
        return index < 0 ? path : path.Substring(index + 1);
    }

    /// <summary>"a/b.c.d" gives "a/b.c"; a dot in a folder name is no extension.</summary>
    public static string EraseExtension(string path)
    {
        int index = ExtensionIndex(path);
        return index < 0 ? path : path.Substring(0, index);
    }

    /// <summary>The extension with its point, or empty.</summary>
    public static string GetExtension(string path)
    {
        int index = ExtensionIndex(path);
        return index < 0 ? string.Empty : path.Substring(index);
    }

    public static string GetExtensionWithoutPoint(string path)
    {
        string extension = GetExtension(path);
        return extension.Length > 0 ? extension.Substring(1) : extension;
    }

    /// <summary>Splits "a/b.c" into the folder "a" and the name "b.c" ("b" without withExtension).</summary>
    public static void SplitFileName(string fullPath, out string directory, out string fileName, bool withExtension)
    {
        directory = GetFullDirectory(fullPath);
        fileName = GetFullName(fullPath);
        if (!withExtension && fileName != null)
        {
            fileName = EraseExtension(fileName);
        }
    }

    /// <summary>The folder part: "a/b/c.d" gives "a/b"; empty when there is none.</summary>
    public static string GetFullDirectory(string fullPath)
    {
        int index = fullPath == null ? -1 : fullPath.Replace('\\', '/').LastIndexOf('/');
        return index < 0 ? string.Empty : fullPath.Substring(0, index);
    }

    public static bool ClearDirectory(string directory)
    {
        return ClearDirectory(directory, null, null);
    }

    /// <summary>Deletes what the folder holds, keeping files with one of the extensions and folders of one of the names.</summary>
    public static bool ClearDirectory(string directory, string[] keepExtensions, string[] keepFolders)
    {
        try
        {
            if (!Directory.Exists(directory))
            {
                return true;
            }
            foreach (string file in Directory.GetFiles(directory))
            {
                if (keepExtensions == null || Array.IndexOf(keepExtensions, Path.GetExtension(file)) < 0)
                {
                    File.Delete(file);
                }
            }
            foreach (string folder in Directory.GetDirectories(directory))
            {
                if (keepFolders == null || Array.IndexOf(keepFolders, Path.GetFileName(folder)) < 0)
                {
                    Directory.Delete(folder, true);
                }
            }
            return true;
        }
        catch (Exception e)
        {
            return Fail(directory, e);
        }
    }

    /// <summary>The path below root, without a leading '/': ("a/b/c", "a") gives "b/c"; a path outside root is given back.</summary>
    public static string GetRelativePath(string fullPath, string root)
    {
        string path = fullPath.Replace('\\', '/');
        string prefix = root.Replace('\\', '/').TrimEnd('/') + "/";
        return path.StartsWith(prefix, StringComparison.Ordinal) ? path.Substring(prefix.Length) : fullPath;
    }

    /// <summary>Adds every file under the folder and its subfolders, with '/' paths.</summary>
    public static void GetDirectoryAllFiles(string directory, ref CMList<string> files)
    {
        if (!Directory.Exists(directory))
        {
            return;
        }
        string[] found = Directory.GetFiles(directory, "*", SearchOption.AllDirectories);
        Array.Sort(found, StringComparer.Ordinal);
        for (int i = 0; i < found.Length; ++i)
        {
            files.Add(found[i].Replace('\\', '/'));
        }
    }

    private static int ExtensionIndex(string path)
    {
        if (string.IsNullOrEmpty(path))
        {
            return -1;
        }
        int dot = path.LastIndexOf('.');
        return dot > path.Replace('\\', '/').LastIndexOf('/') ? dot : -1;
    }

    private static void CreateParentDirectory(string filePath)
    {
        string directory = Path.GetDirectoryName(filePath);
        if (!string.IsNullOrEmpty(directory))
        {
            Directory.CreateDirectory(directory);
        }
    }

    private static bool Fail(string fullPath, Exception e)
    {
        Log.LogE("FileManager: {0} failed: {1}", fullPath, e.Message);
        if (OnOperateFileFail != null)
        {
            OnOperateFileFail(fullPath, e);
        }
        return false;
    }
}
