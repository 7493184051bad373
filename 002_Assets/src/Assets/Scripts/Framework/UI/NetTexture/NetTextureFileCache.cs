/*
 * Keeps downloaded texture bytes as files in a cache directory, plus a record file that lists each
 * entry's key, size, picture type, time, lifetime and use count. Initialize loads that record, or
 * starts from an empty directory if it is missing or unreadable, and registers the object for
 * frame scheduling. AddCacheFile updates the in-memory record, queues the bytes for saving and
 * reserializes the record into a buffer; ReqCacheFile queues a read for an entry that passes the
 * validity checks. Each scheduled tick, OnScheduleHandle hands at most one finished read to the
 * loaded callback, then starts a thread-pool worker when none is marked busy and work is waiting;
 * the worker drains the read queue, then the save queue, then flushes the record buffer. The
 * queues and flag objects are shared between the scheduling thread and the worker and are guarded
 * by locking on the objects themselves.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using Assets.Scripts.Framework.Network;
using Assets.Scripts.Framework.ScheduleService;
using Assets.Plugins.Common;
using System.IO;
using XLua;

namespace Assets.Scripts.Framework.UI.NetTexture
{
    [Hotfix]
    public class NetTextureFileCache : IScheduleHandler
    {
        /// <summary>
        /// Created in Initialize and set to null in Uninitialize; the other public methods use it,
        /// so they belong between those two calls.
        /// </summary>
        private CacheRecordFile _cacheRecordFile;
        /// <summary>
        /// Keys waiting to be read; filled by ReqCacheFile and drained by doLoadFiles on the
        /// worker.
        /// </summary>
        private readonly Queue<LoadFileReq> _loadingQueue;
        /// <summary>
        /// Reads the worker has finished, with bytes or error text; OnScheduleHandle takes one per
        /// tick.
        /// </summary>
        private readonly Queue<LoadFileReq> _loadCompletedQueue;
        /// <summary>
        /// Bytes waiting to be written by doWriteFiles; AddCacheFile does not queue a key that is
        /// already here.
        /// </summary>
        private readonly Queue<SaveFileReq> _saveQueue;
        /// <summary>
        /// True while doLoadingOrWriting runs; OnScheduleHandle checks it before starting another
        /// worker.
        /// </summary>
        private FlagObject _readingWritingFlag;
        /// <summary>
        /// Set by Uninitialize; both worker loops test it before taking each request and stop once
        /// it is set.
        /// </summary>
        private FlagObject _closeThreadFlag;

        /// <summary>
        /// Root for every cache file; for key "abc", GetPath gives this path followed by
        /// "abc.bytes".
        /// </summary>
        private static readonly string s_cacheDirPath = FileManager.GetCachePath() + "/net_texture_cache/";

        /// <summary>
        /// Receives key, error text, bytes and record; on any failure the bytes and record
        /// arguments are null.
        /// </summary>
        private Action<string, string, byte[], CacheFileInfo> _fileLoadedCallback;

        /// <summary>
        /// Only Resident entries survive: ReadFromDisk and GetCacheItemByKey with checkValid delete
        /// the file of any entry with another value.
        /// </summary>
        [DoNotGen]
        public class LifeTime
        {
            public const int Resident = 1;
            public const int AppRuntime = 2;
        }

        /// <summary>
        /// Wraps a bool in a reference type so it can be shared with the worker thread and used as
        /// a lock target.
        /// </summary>
        [Hotfix]
        [DoNotGen]
        private class FlagObject
        {
            public bool Enabled;
        }

        /// <summary>
        /// One index entry per cached file; WriteToBuff serializes its fields and ReadFromDisk
        /// reads them back in the same order.
        /// </summary>
        [Hotfix]
        public class CacheFileInfo : IComparable
        {
            public string Key;
            public int TextureWidth;
            public int TextureHeight;
            public Assets.Scripts.Framework.UI.NetTexture.PictureType Type;
            /// <summary>
            /// Server seconds at the last add or update, compared with CACHE_VAILD_DATE on checked
            /// lookups.
            /// </summary>
            public ulong LastModifyTime;
            public int LifeTime;
            /// <summary>
            /// A new entry starts at 1; AddCacheFileUseCount raises it, and the record file stores
            /// it as a short.
            /// </summary>
            public int UsedCount; // 使用次数，越大越不容易被清掉

            /// <summary>
            /// Sorts by UsedCount descending, then LastModifyTime descending, so the entries at the
            /// end of a sorted list are the least used and oldest. Equal count and time return 0.
            /// A non-record argument sorts after this one.
            /// </summary>
            public int CompareTo(object obj)
            {
                CacheFileInfo other = obj as CacheFileInfo;
                if (other == null)
                    return -1;

                // For example, a record with UsedCount 5 sorts before one with 3; with equal
                // counts, time 200 sorts before time 100.
                if (this.UsedCount > other.UsedCount)
                    return -1;
                else if (this.UsedCount == other.UsedCount)
                {
                    if (this.LastModifyTime > other.LastModifyTime)
                        return -1;
                    else if (this.LastModifyTime == other.LastModifyTime)
                        return 0;
                    else
                        return 1;
                }
                else
                    return 1;
            }

            /// <summary>
            /// Root "/c/" and key "k1" give "/c/k1.bytes"; the key is used unchanged, so it has to
            /// be a usable file name.
            /// </summary>
            public static string GetPath(string root, string key)
            {
                return string.Format("{0}{1}.bytes", root, key);
            }

            public CacheFileInfo()
            {
                // AddCacheFile and ReadFromDisk overwrite this starting value.
                Type = Assets.Scripts.Framework.UI.NetTexture.PictureType.Max;
            }
        }

        /// <summary>
        /// In-memory index of cached files, kept both in a list, which eviction sorts, and in a
        /// dictionary by key for lookup, plus a fixed buffer holding the serialized record ready
        /// for flushing.
        /// </summary>
        [Hotfix]
        public class CacheRecordFile
        {
            // 清理旧缓存文件的一些规则
            public const int CACHE_FILE_MAX_COUNT = 200;
            public const int CACHE_FILE_CLEAR_NUM = 20; // 每次清理的数量
            /// <summary>
            /// 2 * 24 * 60 * 60 = 172800 seconds.
            /// </summary>
            public const int CACHE_VAILD_DATE = 2 * 24 * 60 * 60; // 缓存两天之后自行删除

            /// <summary>
            /// Written as a short in the header; ReadFromDisk rejects any other value, so changing
            /// it discards the existing cache.
            /// </summary>
            public const int FILE_VERSION = 1002;

            /// <summary>
            /// Static, and reassigned by every constructor to the record file path under the cache
            /// root.
            /// </summary>
            private static string s_path = null;

            private readonly ListView<CacheFileInfo> _fileInfoList;
            private readonly DictionaryView<string, CacheFileInfo> _fileInfoDic;
            /// <summary>
            /// Fixed at 20000 bytes; also the lock shared by WriteToBuff and WriteToDisk, so a
            /// flush never reads a buffer that is half rewritten.
            /// </summary>
            private readonly byte[] _cacheInfoFileBuff;
            /// <summary>
            /// Count of valid bytes in the buffer; 0 means WriteToDisk has nothing to flush.
            /// </summary>
            private int _cacheInfoFileSize;

            public CacheRecordFile()
            {
                _fileInfoList = new ListView<CacheFileInfo>();
                _fileInfoDic = new DictionaryView<string, CacheFileInfo>();

                _cacheInfoFileBuff = new byte[20000];

                s_path = s_cacheDirPath + "cache_info.bytes";
            }

            /// <summary>
            /// Layout: int total size, short version, short count, then each record's fields. The
            /// first four bytes are skipped and filled in last, because the total is known only
            /// after all records are written. If any write throws, every record is dropped and
            /// false is returned.
            /// </summary>
            public bool WriteToBuff()
            {
                lock (_cacheInfoFileBuff)
                {
                    _cacheInfoFileSize = 0;
                    _cacheInfoFileSize += 4;

                    try
                    {
                        CMemoryManager.WriteShort((short)FILE_VERSION, _cacheInfoFileBuff, ref _cacheInfoFileSize);
                        CMemoryManager.WriteShort((short)_fileInfoList.Count, _cacheInfoFileBuff, ref _cacheInfoFileSize);

                        for (int i = 0; i < _fileInfoList.Count; ++i)
                        {
                            CacheFileInfo info = _fileInfoList[i];
                            CMemoryManager.WriteString(info.Key, _cacheInfoFileBuff, ref _cacheInfoFileSize);
                            CMemoryManager.WriteInt(info.LifeTime, _cacheInfoFileBuff, ref _cacheInfoFileSize);
                            CMemoryManager.WriteShort((short)info.TextureWidth, _cacheInfoFileBuff, ref _cacheInfoFileSize);
                            CMemoryManager.WriteShort((short)info.TextureHeight, _cacheInfoFileBuff, ref _cacheInfoFileSize);
                            CMemoryManager.WriteByte((byte)info.Type, _cacheInfoFileBuff, ref _cacheInfoFileSize);
                            CMemoryManager.WriteLong((long)info.LastModifyTime, _cacheInfoFileBuff, ref _cacheInfoFileSize);
                            CMemoryManager.WriteShort((short)info.UsedCount, _cacheInfoFileBuff, ref _cacheInfoFileSize);
                        }

                        // 写入文件大小
                        int offset = 0;
                        // A separate offset writes the size into the reserved slot without moving
                        // _cacheInfoFileSize off the total.
                        CMemoryManager.WriteInt(_cacheInfoFileSize, _cacheInfoFileBuff, ref offset);
                    }
                    catch (Exception)
                    {
                        // Callers react to false by recreating the cache directory, which keeps
                        // disk and the now-empty index in step.
                        _cacheInfoFileSize = 0;
                        _fileInfoDic.Clear();
                        _fileInfoList.Clear();

                        return false;
                    }
                }

                return true;
            }

            /// <summary>
            /// Flushes whatever WriteToBuff last produced without reserializing, so the index is
            /// saved only as of the last WriteToBuff call; runs on the worker after writes and in
            /// Uninitialize.
            /// </summary>
            public void WriteToDisk()
            {
                lock (_cacheInfoFileBuff)
                {
                    if (_cacheInfoFileSize > 0)
                        writeFile(s_path, _cacheInfoFileBuff, 0, _cacheInfoFileSize);
                }
            }

            /// <summary>
            /// Returns false when the file is missing, unreadable, shorter than the header, has a
            /// size field out of range, a different version, or a record that fails to parse;
            /// Initialize then wipes and recreates the directory.
            /// </summary>
            public bool ReadFromDisk()
            {
                byte[] bytes = null;

                if (!FileManager.IsFileExist(s_path))
                    return false;

                bytes = FileManager.ReadFile(s_path);

                int offset = 0;
                _fileInfoList.Clear();
                _fileInfoDic.Clear();

                if (bytes == null)
                    return false;

                int tmpSize = bytes.Length - offset;
                if (tmpSize < 2 + 2 + 2) // bytes大小 + 版本号 + Count
                    return false;

                int bytesSize = CMemoryManager.ReadInt(bytes, ref offset);
                // The stored size must fit within the bytes actually read, so a truncated file is
                // rejected here.
                if (bytesSize < 2 + 2 + 2 || bytesSize > tmpSize)
                    return false;

                // 版本判断
                int version = CMemoryManager.ReadShort(bytes, ref offset);
                if (version != FILE_VERSION)
                {
                    return false;
                }

                int Count = CMemoryManager.ReadShort(bytes, ref offset);
                for (int i = 0; i < Count; i++)
                {
                    try
                    {
                        CacheFileInfo info = new CacheFileInfo();
                        info.Key = CMemoryManager.ReadString(bytes, ref offset);
                        info.LifeTime = CMemoryManager.ReadInt(bytes, ref offset);
                        info.TextureWidth = CMemoryManager.ReadShort(bytes, ref offset);
                        info.TextureHeight = CMemoryManager.ReadShort(bytes, ref offset);
                        info.Type = (Assets.Scripts.Framework.UI.NetTexture.PictureType)CMemoryManager.ReadByte(bytes, ref offset);
                        info.LastModifyTime = (ulong)CMemoryManager.ReadLong(bytes, ref offset);
                        info.UsedCount = CMemoryManager.ReadShort(bytes, ref offset);

                        // AppRuntime entries therefore last only for the run that wrote them.
                        if (info.LifeTime != LifeTime.Resident)
                        {
                            // 非永久缓存的文件不写入内存记录，直接删除
                            string filePath = CacheFileInfo.GetPath(s_cacheDirPath, info.Key);
                            if (FileManager.IsFileExist(filePath))
                                FileManager.DeleteFile(filePath);

                            continue;
                        }

                        // A repeated key keeps its first record, since AddCacheItem ignores
                        // existing keys.
                        AddCacheItem(info.Key, info);
                    }
                    catch (Exception e)
                    {
                        Log.LogE(e.Message);
                        return false;
                    }
                }

                return true;
            }

            /// <summary>
            /// With checkValid false this is a plain lookup. With true it returns null for a
            /// non-resident entry or one older than two days, deleting its file, and for an entry
            /// whose file is gone; in those cases the index entry itself stays.
            /// </summary>
            public CacheFileInfo GetCacheItemByKey(string key, bool checkValid = true)
            {
                CacheFileInfo info;
                if (!_fileInfoDic.TryGetValue(key, out info))
                    return null;

                if (!checkValid)
                    return info;

                string path = CacheFileInfo.GetPath(s_cacheDirPath, key);
                if (info.LifeTime != LifeTime.Resident)
                {
                    if (FileManager.IsFileExist(path))
                        FileManager.DeleteFile(path);

                    return null;
                }

                // Example: stored at 1000, now 173801; 173801 - 1000 = 172801 is over 172800, so
                // the entry counts as expired.
                if (Singleton<DateTimeService>.GetInstance().CurrentServerSec - info.LastModifyTime > CACHE_VAILD_DATE)
                {
                    // 文件过期
                    if (FileManager.IsFileExist(path))
                        FileManager.DeleteFile(path);

                    return null;
                }

                if (!FileManager.IsFileExist(path))
                    return null;

                return info;
            }

            /// <summary>
            /// Ignores an empty key, a null record and a key already present, so the list and
            /// dictionary always hold the same records.
            /// </summary>
            public void AddCacheItem(string key, CacheFileInfo info)
            {
                if (string.IsNullOrEmpty(key) || info == null)
                    return;

                if (_fileInfoDic.ContainsKey(key))
                {
                    return;
                }

                _fileInfoList.Add(info);
                _fileInfoDic.Add(key, info);
            }

            /// <summary>
            /// When either collection reaches 200, sorts so the least used and oldest are last,
            /// then removes the last 20 from the dictionary and disk. With 200 entries, indexes 180
            /// to 199 go and 180 remain.
            /// </summary>
            public void CleanLessUseItem()
            {
                if (_fileInfoList.Count < CACHE_FILE_MAX_COUNT && _fileInfoDic.Count < CACHE_FILE_MAX_COUNT)
                    return;
                _fileInfoList.Sort(); // 排序
                for (int i = _fileInfoList.Count - CACHE_FILE_CLEAR_NUM; i < _fileInfoList.Count; ++i)
                {
                    _fileInfoDic.Remove(_fileInfoList[i].Key);
                    string path = CacheFileInfo.GetPath(s_cacheDirPath, _fileInfoList[i].Key);
                    if (FileManager.IsFileExist(path))
                    {
                        FileManager.DeleteFile(path);
                    }
                }

                // Trimmed only after the loop, because the loop reads keys from these same
                // indexes.
                _fileInfoList.RemoveRange(_fileInfoList.Count - CACHE_FILE_CLEAR_NUM, CACHE_FILE_CLEAR_NUM); // 删除
            }
        }

        /// <summary>
        /// Bytes holds a reference to the caller's array, not a copy.
        /// </summary>
        public struct SaveFileReq
        {
            public string Key;
            public byte[] Bytes;
        }

        /// <summary>
        /// Key is set by ReqCacheFile; the worker fills in Bytes or Error.
        /// </summary>
        public struct LoadFileReq
        {
            public string Key;
            public byte[] Bytes;
            public string Error;
        }

        /// <summary>
        /// The capacities are only starting sizes; the queues grow as needed.
        /// </summary>
        public NetTextureFileCache()
        {
            _loadingQueue = new Queue<LoadFileReq>(32);
            _loadCompletedQueue = new Queue<LoadFileReq>(32);
            _saveQueue = new Queue<SaveFileReq>(16);

            _readingWritingFlag = new FlagObject();
            _closeThreadFlag = new FlagObject();
        }

        /// <summary>
        /// Creates the record, registers for frames, then loads the existing record when the
        /// directory exists; if that fails, or the directory is absent, an empty directory is
        /// created. Always returns true.
        /// </summary>
        public bool Initialize(Action<string, string, byte[], CacheFileInfo> loadedCallback)
        {
            _cacheRecordFile = new CacheRecordFile();
            _fileLoadedCallback = loadedCallback;

            // Paired with RemoveFrame in Uninitialize.
            this.AddFrame(3, true);

            if (FileManager.IsDirectoryExist(s_cacheDirPath))
            {
                if (!_cacheRecordFile.ReadFromDisk())
                {
                    if (FileManager.IsDirectoryExist(s_cacheDirPath))
                        FileManager.DeleteDirectory(s_cacheDirPath);

                    FileManager.CreateDirectory(s_cacheDirPath);
                }
            }
            else
            {
                FileManager.CreateDirectory(s_cacheDirPath);
            }

            return true;
        }

        /// <summary>
        /// Reserializes and flushes the record, or wipes the directory if serialization fails, then
        /// releases the record and sets the close flag. A worker already inside a file read or
        /// write completes it and stops before the next request.
        /// </summary>
        public void Uninitialize()
        {
            if (!_cacheRecordFile.WriteToBuff())
            {
                if (FileManager.IsDirectoryExist(s_cacheDirPath))
                    FileManager.DeleteDirectory(s_cacheDirPath);

                FileManager.CreateDirectory(s_cacheDirPath);
            }
            else
            {
                _cacheRecordFile.WriteToDisk();
            }
            _cacheRecordFile = null;

            lock (_closeThreadFlag)
            {
                _closeThreadFlag.Enabled = true;
            }

            this.RemoveFrame();
        }

        /// <summary>
        /// Looks up without validity checks. The new count reaches disk only at the next
        /// WriteToBuff, and a higher count keeps the entry from eviction longer.
        /// </summary>
        public bool AddCacheFileUseCount(string key)
        {
            CacheFileInfo info = _cacheRecordFile.GetCacheItemByKey(key, false);
            if (info == null)
            {
                return false;
            }
            info.UsedCount++;

            return true;
        }

        /// <summary>
        /// Ignores an empty key or empty data. A known key gets new size, type, lifetime and time
        /// while keeping its UsedCount; a new key first triggers eviction, then is added with
        /// UsedCount 1. The bytes are then queued unless that key is already waiting, and the
        /// record is reserialized.
        /// </summary>
        public void AddCacheFile(string key, int width, int height, PictureType picType, byte[] data, int lifeTime)
        {
            if (string.IsNullOrEmpty(key) || data == null || data.Length <= 0)
                return;

            CacheFileInfo info = _cacheRecordFile.GetCacheItemByKey(key, false);
            if (info != null)
            {
                info.TextureWidth = width;
                info.TextureHeight = height;
                info.Type = picType;
                info.LastModifyTime = Singleton<DateTimeService>.GetInstance().CurrentServerSec;
                info.LifeTime = lifeTime;
            }
            else
            {
                // 需要判断是否需要清理缓存文件
                _cacheRecordFile.CleanLessUseItem();
                info = new CacheFileInfo
                {
                    Key = key,
                    TextureWidth = width,
                    TextureHeight = height,
                    Type = picType,
                    LastModifyTime = Singleton<DateTimeService>.GetInstance().CurrentServerSec,
                    UsedCount = 1,
                    LifeTime = lifeTime,
                };
                _cacheRecordFile.AddCacheItem(key, info);
            }

            lock (_saveQueue)
            {
                foreach (SaveFileReq req in _saveQueue)
                {
                    // Keys are compared ignoring case; on a match this call's bytes are dropped,
                    // the earlier queued bytes are written, and the record is not reserialized.
                    if (!req.Key.Equals(key, StringComparison.CurrentCultureIgnoreCase))
                        continue;

                    return;
                }

                _saveQueue.Enqueue(new SaveFileReq
                {
                    Key = key,
                    Bytes = data,
                });

                // 提前包缓存记录，防止突然死掉，缓存信息丢失
                if (!_cacheRecordFile.WriteToBuff())
                {
                    // A failed WriteToBuff has already emptied the index, so the directory is
                    // emptied to match it.
                    if (FileManager.IsDirectoryExist(s_cacheDirPath))
                        FileManager.DeleteDirectory(s_cacheDirPath);

                    FileManager.CreateDirectory(s_cacheDirPath);
                }
            }
        }

        /// <summary>
        /// Returns false for an empty key or an entry that fails the validity checks (which may
        /// delete its file). Otherwise the read is queued, or left as is if the key is already
        /// queued, and true is returned; the result comes through the callback on a later tick.
        /// </summary>
        public bool ReqCacheFile(string key)
        {
            if (string.IsNullOrEmpty(key))
                return false;

            CacheFileInfo info = null;
            info = _cacheRecordFile.GetCacheItemByKey(key);

            if (info == null)
                return false;

            lock (_loadingQueue)
            {
                foreach (LoadFileReq req in _loadingQueue)
                {
                    if (!req.Key.Equals(key, StringComparison.CurrentCultureIgnoreCase)) 
                        continue;

                    return true;
                }

                _loadingQueue.Enqueue(new LoadFileReq
                {
                    Key = key,
                });
            }

            return true;
        }

        /// <summary>
        /// Thread-pool entry point; v is the unused state argument. The busy flag stays set while
        /// reads run first and writes second.
        /// </summary>
        private void doLoadingOrWriting(object v)
        {
            lock (_readingWritingFlag)
            {
                _readingWritingFlag.Enabled = true;
            }

            doLoadFiles();

            doWriteFiles();

            lock (_readingWritingFlag)
            {
                _readingWritingFlag.Enabled = false;
            }
        }

        /// <summary>
        /// The queue lock is held only to dequeue, so AddCacheFile can keep adding while files are
        /// written. The record is flushed once, and only when at least one file was written.
        /// </summary>
        private void doWriteFiles()
        {
            int count = 0;
            while (!_closeThreadFlag.Enabled)
            {
                SaveFileReq req;
                lock (_saveQueue)
                {
                    if (_saveQueue.Count == 0)
                        break;

                    req = _saveQueue.Dequeue();
                }

                count++;
                writeFile(CacheFileInfo.GetPath(s_cacheDirPath, req.Key), req.Bytes, 0, req.Bytes.Length);
            }

            if (count > 0)
                _cacheRecordFile.WriteToDisk();
        }

        /// <summary>
        /// Each request goes to the completed queue carrying either its bytes or the exception
        /// message, so every dequeued read produces one callback.
        /// </summary>
        private void doLoadFiles()
        {
            while (!_closeThreadFlag.Enabled)
            {
                LoadFileReq req;
                lock (_loadingQueue)
                {
                    if (_loadingQueue.Count == 0)
                        break;

                    req = _loadingQueue.Dequeue();
                }

                string path = CacheFileInfo.GetPath(s_cacheDirPath, req.Key);
                req.Error = null;
                try
                {
                    req.Bytes = File.ReadAllBytes(path);
                    if (req.Bytes == null)
                    {
                        req.Error = "bytes is null!";
                    }
                }
                catch (Exception e)
                {
                    req.Bytes = null;
                    req.Error = e.Message;
                }

                lock (_loadCompletedQueue)
                {
                    _loadCompletedQueue.Enqueue(req);
                }
            }
        }

        /// <summary>
        /// FileMode.Create replaces any existing file. A failed attempt retries at once: the fourth
        /// failure makes errCount 4, over 3, so at most four attempts are made before giving up
        /// without reporting.
        /// </summary>
        private static void writeFile(string filePath, byte[] data, int offset, int length)
        {
            int errCount = 0;
            while (true)
            {
                try
                {
                    using (var fs = new FileStream(filePath, FileMode.Create))
                    {
                        fs.Write(data, offset, length);
                    }

                    break;
                }
                catch (Exception)
                {
                    errCount++;
                    if (errCount > 3)
                        break;
                }
            }
        }

        /// <summary>
        /// Runs on the scheduling thread, so the callback is called there. Locks are taken in the
        /// order flag, loading queue, save queue.
        /// </summary>
        public void OnScheduleHandle(ScheduleType type, uint id)
        {
            LoadFileReq req = new LoadFileReq();
            lock (_loadCompletedQueue)
            {
                if (_loadCompletedQueue.Count > 0)
                {
                    req = _loadCompletedQueue.Dequeue();
                }
            }

            // A default LoadFileReq has a null Key, which means the completed queue was empty this
            // tick.
            if (req.Key != null && _fileLoadedCallback != null)
            {
                if (string.IsNullOrEmpty(req.Error) && req.Bytes != null && req.Bytes.Length > 0)
                {
                    CacheFileInfo info = _cacheRecordFile.GetCacheItemByKey(req.Key, false);
                    if (info != null)
                        _fileLoadedCallback(req.Key, req.Error, req.Bytes, info);
                    else
                        _fileLoadedCallback(req.Key, "File cache info removed!", null, null);
                }
                else
                {
                    _fileLoadedCallback(req.Key, req.Error, null, null);
                }
            }

            lock (_readingWritingFlag)
            {
                lock (_loadingQueue)
                {
                    lock (_saveQueue)
                    {
                        // Both queues are checked under their locks so work added on the
                        // scheduling thread is seen before deciding whether to start a worker.
                        if (!_readingWritingFlag.Enabled && (_loadingQueue.Count > 0 || _saveQueue.Count > 0))
                        {
                            try
                            {
                                ThreadPool.QueueUserWorkItem(doLoadingOrWriting);
                            }
                            catch (Exception)
                            {
                                // ignore ...
                            }
                        }
                    }
                }
            }
        }
    }
}
