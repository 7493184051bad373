/*
 * Keeps the resource entries of one asset package with a name index, and builds package paths from
 * a package type and an extension id. Read fills the list from a binary buffer through Add, Write
 * emits the same layout back, and WriteToText dumps each entry. ProcessDependency fills zero
 * hashes on the entries listed in _relocationDependencies by looking them up in other packages,
 * and CheckLocation walks the entries as a coroutine, recording found files in
 * ResourceLoadManager.FilesInPersistent. Lookup, duplicate and removal methods all go through
 * _nameToIndex, which must hold each name's current position in _resource.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Asset;
using UnityEngine;

namespace Assets.Plugins.Resource
{
    public partial class ResourcePackInfo
    {
        private readonly ListView<ResourceInfo> _resource = new ListView<ResourceInfo>();
        /// <summary>
        /// Maps a resource name to its index in _resource. Add and RemoveResAt are the only shown
        /// writers, and they keep the two collections in step; changing _resource through Resources
        /// bypasses this index.
        /// </summary>
        private readonly Dictionary<string, int> _nameToIndex = new Dictionary<string, int>();

        public ListView<ResourceInfo> Resources
        {
            get { return _resource; }
        }

        public int Count
        {
            get { return _resource.Count; }
        }

        //AB包路径
        public string Path { get; set; }

        //资源包类型
        public PkgType ResPkgType { get; set; }

        /// <summary>
        /// 扩展包ID号
        /// </summary>
        public int ExtPackageId { get; set; }

        /// <summary>
        /// The argument order is the reverse of the PkgType overload: extension id first, then the
        /// type as a plain int cast to PkgType.
        /// </summary>
        public static string GetPkgPath(int extPackageId, int pkgType = 0)
        {
            return GetPkgPath((PkgType) pkgType, extPackageId);
        }

        public static string GetPkgPath(ResourcePackInfo pkg)
        {
            return GetPkgPath(pkg.ResPkgType, pkg.ExtPackageId);
        }

        /// <summary>
        /// Base and launcher paths join CommonPath with a fixed asset name. Extension paths join
        /// CommonPath with "Extension_" + id + ResSuffix, so id 3 gives CommonPath, separator,
        /// "Extension_3" + ResSuffix. Sound types unknown to the switch return an empty string.
        /// </summary>
        public static string GetPkgPath(PkgType type, int extPackageId = 0)
        {
            string common = AssetDefine.CommonPath;
            string patch = "Extension_" + extPackageId + AssetDefine.ResSuffix;
            string patchRoot = AssetDefine.PersistentPatchRoot;
            string separator = System.IO.Path.DirectorySeparatorChar.ToString();

            switch (type)
            {
                case PkgType.PT_BASE:
                    return string.Join(separator, new[] { common, AssetDefine.BaseAsset });
                case PkgType.PT_LAUNCHER:
                    return string.Join(separator, new[] { common, AssetDefine.LauncherAsset});
                case PkgType.PT_EXTENSION:
                    // An id of -1 yields an empty string instead of a path.
                    return extPackageId == -1 ? string.Empty :
                        string.Join(separator, new[] { common, "Extension_" + extPackageId + AssetDefine.ResSuffix });
                case PkgType.PT_SEQUENCE:
                    // The "Extension_<id>" suffix is appended directly with no separator, so it
                    // ends up as part of the last folder name.
                    return string.Join(separator, new[] { patchRoot, AssetDefine.Sound, AssetDefine.Sequence }) + patch;
                case PkgType.PT_ABILITY:
                    return string.Join(separator, new[] { patchRoot, AssetDefine.Sound, AssetDefine.Ability }) + patch;
                case PkgType.PT_PERFORMANCE:
                    return string.Join(separator, new[] { patchRoot, AssetDefine.Sound, AssetDefine.Performance }) + patch;
                case PkgType.PT_SCENE:
                    return string.Join(separator, new[] { patchRoot, AssetDefine.Sound, AssetDefine.Scene }) + patch;

                default:
                    return String.Empty;
            }
        }

        public byte GetPackType()
        {
            return (byte) ResPkgType;
        }

        //解析资源依赖
        public void ProcessDependency(ListView<ResourcePackInfo> loadRequestPkgList)
        {
            // Each value in _relocationDependencies is an index into Resources.
            for (var i = 0; i < _relocationDependencies.size; ++i)
            {
                var resourceInfo = Resources[_relocationDependencies.data[i]];

                // Entries that already carry a nonzero hash are skipped; only hash 0 is treated as
                // unresolved.
                if (resourceInfo.hash != 0)
                    continue;

                // The owning package is matched by ExtPackageId against the entry's extLocateId,
                // and the entry is then found by name in that package.
                var info = loadRequestPkgList.Find(item => item.ExtPackageId == resourceInfo.extLocateId);
                if (info != null && info.TryGetResourceInfo(resourceInfo.resourceName, out var dependency))
                    resourceInfo.hash = dependency.hash;
                else
                    Debug.Log("[Assets] ResourcePackInfo.ProcessDependency IndexOf(resourceInfo.resourceName)== -1");
            }

            // A fresh pooled list replaces the processed one, so a second call finds no indices to
            // process.
            _relocationDependencies = ListPool<int>.Get();
        }

        /// <summary>
        /// Buffer layout: 4-byte ExtPackageId, 1-byte type, a string read by ReadString, a 4-byte
        /// entry count, then that many ResourceInfo records. The ints are read with BitConverter,
        /// so they follow the machine's byte order, and offset ends just past the last record.
        /// </summary>
        public void Read(byte[] bytes, ref int offset)
        {
            ExtPackageId = BitConverter.ToInt32(bytes, offset);
            offset += 4;

            ResPkgType = (PkgType)bytes[offset];
            offset += 1;

            Path = bytes.ReadString(ref offset);
            var resCount = BitConverter.ToInt32(bytes, offset);
            offset += 4;
            for (var i = 0; i < resCount; ++i)
            {
                ResourceInfo info = new ResourceInfo();
                info.Read(bytes, ref offset);
                // Entries are appended to whatever the package already holds; a name that is
                // already present is logged and dropped.
                Add(ref info);
            }
        }

        /// <summary>
        /// Writes fields in the same order Read consumes them, so the buffer must be large enough
        /// for every entry; offset is advanced past the written data.
        /// </summary>
        public void Write(byte[] bytes, ref int offset)
        {
            bytes.Write(ExtPackageId, ref offset);
            bytes.Write((byte)ResPkgType, ref offset);
            bytes.Write(Path, ref offset);

            bytes.Write(_resource.Count, ref offset);
            foreach (var res in _resource)
                res.Write(bytes, ref offset);
        }

        public void WriteToText(StreamWriter sr)
        {
            foreach (var res in _resource)
                res.WriteToText(sr);
        }

        /// <summary>
        /// Runs as a coroutine and does work only when DownloadPath equals Path. Each non-folder
        /// entry found on disk is registered in ResourceLoadManager.FilesInPersistent under its
        /// name, with this package as the owner; existing keys are left untouched.
        /// </summary>
        public System.Collections.IEnumerator CheckLocation()
        {
            for (var i = 0; i < _resource.Count; ++i)
            {
                ResourceInfo resourceInfo = _resource[i];
                if (DownloadPath == Path && !resourceInfo.isFolder)
                {
                    string fileName;
                    // Entries other than the first are checked under Path with CheckFileMayExist
                    // against mainCrc.
                    if (IsOutside(resourceInfo.resourceName))
                    {
                        fileName = Path + resourceInfo.resourceName;
                        if (ResourceUtility.CheckFileMayExist(fileName, resourceInfo.mainCrc))
                        {
                            if (!ResourceLoadManager.FilesInPersistent.ContainsKey(resourceInfo.resourceName))
                                ResourceLoadManager.FilesInPersistent.TryAdd(resourceInfo.resourceName, this);
                        }
                        else
                            Debug.LogWarning("[Assets.LoadBundle] File no exist");

                        continue;
                    }

                    // Only the first entry reaches here; it counts as present when the file exists
                    // under PersistentPath and its crc equals mainCrc.
                    fileName = PersistentPath + resourceInfo.resourceName;
                    if (File.Exists(fileName) && resourceInfo.crc == resourceInfo.mainCrc)
                    {
                        if (!ResourceLoadManager.FilesInPersistent.ContainsKey(resourceInfo.resourceName))
                            ResourceLoadManager.FilesInPersistent.TryAdd(resourceInfo.resourceName, this);
                    }
                    else
                        Debug.LogWarning("[Assets.LoadBundle] File no exist");
                }

                // Yields once every 256 entries, at i = 0, 256, 512 and so on, spreading a large
                // package over several frames.
                if ((i & 0xFF) == 0)
                    yield return null;
            }
        }

        public bool ResetLocation()
        {
            return false;
        }

        /// <summary>
        /// Returns true for every name except the first entry's, and for any name when the package
        /// is empty.
        /// </summary>
        public bool IsOutside(string fileName)
        {
            return _resource.Count == 0 || _resource[0].resourceName != fileName;
        }

        /// <summary>
        /// The first entry with a given name wins. A later one with the same name is only logged
        /// and is not stored.
        /// </summary>
        public void Add(ref ResourceInfo info)
        {
            if (!_nameToIndex.ContainsKey(info.resourceName))
            {
                _nameToIndex.Add(info.resourceName, _resource.Count);
                _resource.Add(info);
                return;
            }

            Debug.LogWarning($"添加已存在的资源{info.resourceName}");
        }

        public bool TryGetResourceInfo(string resourceName, out ResourceInfo info)
        {
            if (_nameToIndex.TryGetValue(resourceName, out var index))
            {
                info = Resources[index];
                return true;
            }

            info = default(ResourceInfo);
            return false;
        }

        public bool Contains(string resourceName)
        {
            return _nameToIndex.ContainsKey(resourceName);
        }

        public bool IsDuplicated(string resourceName, out string resourceLocation)
        {
            if (_nameToIndex.TryGetValue(resourceName, out var index))
            {
                resourceLocation = ResourcePackProvider.PackInfoList[Resources[index].locateId].path;
                return true;
            }

            resourceLocation = null;
            return false;
        }

        /// <summary>
        /// A name that is not present makes the dictionary indexer throw KeyNotFoundException.
        /// </summary>
        public ResourceInfo RemoveRes(string resourceName)
        {
            return RemoveResAt(_nameToIndex[resourceName]);
        }

        public ResourceInfo RemoveResAt(int index)
        {
            var info = Resources[index];
            Resources.RemoveAt(index);
            _nameToIndex.Remove(info.resourceName);
            // Entries after the removed slot shift left, so their indices are rewritten. For
            // example, with a, b, c at 0, 1, 2, removing index 1 remaps c to 1.
            for (var i = index; i < Resources.Count; ++i)
                _nameToIndex[Resources[i].resourceName] = i;
            return info;
        }

        /// <summary>
        /// Removes and returns only the first entry that matches; when nothing matches, it returns
        /// default(ResourceInfo) and the list is left unchanged.
        /// </summary>
        public ResourceInfo RemoveIf(Predicate<ResourceInfo> predicate)
        {
            for (var i = 0; i < Count; ++i)
            {
                var res = Resources[i];
                if (predicate(res))
                {
                    return RemoveResAt(i);
                }
            }

            return default(ResourceInfo);
        }
    }
}
