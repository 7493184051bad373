/*
 * Loads typed config tables from binary resources and serves read-only lookups over them, plus
 * small collection helpers and Unity null-safe extensions. A table is given a resource name and a
 * key field. Its constructor calls _onRecordLoaded, which fetches the bytes from ResourceService,
 * has _LoadBin parse a header and unpack each record through the record type's reflected unpack
 * method, and files each record in _mapItems under the key that GetDataKey reads. Every public
 * accessor first calls Reload, so a table that failed to load or was unloaded is fetched again on
 * the next read. DatabinDoubleKeyTable overrides key extraction to pack two fields into one long.
 */
#region namespace

using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Assets.Plugins.Resource;
using UnityEngine;
using Object = UnityEngine.Object;
using tsf4g_tdr_csharp;

namespace Assets.Plugins.Common
{
#endregion

    /// <summary>
    /// Base for keyed record tables. T is the record type, created with new() and filled by its own
    /// unpack method; K is the key type, which must match the key field's runtime type exactly.
    /// Records are stored as object and cast back to T on the way out, and all scans follow
    /// dictionary enumeration order, not key order.
    /// </summary>
    public abstract class DatabinTableBase<T, K> where T : class, new() where K : IComparable<K>
    {
        #region 数据结构定义
        #endregion

        #region 成员变量

        /// <summary>
        /// Resource path passed to ResourceService, also used as the table name in log messages.
        /// </summary>
        protected string _dataName;
        /// <summary>
        /// Name of the public field on T read by reflection to produce each record's key; the
        /// double-key subclass leaves it unset and uses its own two names.
        /// </summary>
        protected string _keyName;

        /// <summary>
        /// Set only after _LoadBin returns without throwing; while false, every accessor retries
        /// loading through Reload.
        /// </summary>
        protected bool _bLoaded = false;
        /// <summary>
        /// Replaced by a fresh dictionary, sized to the header's record count, at the start of each
        /// parse.
        /// </summary>
        protected Dictionary<K, object> _mapItems = new Dictionary<K, object>();				//< record items
        /// <summary>
        /// When false, Unload logs an error and keeps the data.
        /// </summary>
        protected bool _bAllowUnLoad = true;
        #endregion

        #region 成员函数
        protected DatabinTableBase()
        {
        }

        public string Name
        {
            get
            {
                return _dataName;
            }
        }

        public bool isLoaded
        {
            get
            {
                return _bLoaded;
            }
        }

        public bool isAllowUnLoad
        {
            set { _bAllowUnLoad = value; }
        }

        /// <summary>
        /// Linear scan using K.CompareTo, so cost is O(n) and the result follows dictionary order
        /// rather than key order; e.g. stored keys 5, 2, 9 with key 5 yield the records for 5 and
        /// 2, in that order.
        /// </summary>
        public ListView<T> GetDatasLessEqualKey(K key)
        {
            Reload();
            ListView<T> result = new ListView<T>();
            var iter = _mapItems.GetEnumerator();
            while (iter.MoveNext())
            {
                var iterContinued = (iter.Current.Key.CompareTo(key) <= 0);
                if(iterContinued)
                {
                    result.Add((T)iter.Current.Value);
                }
            }
            return result;
        }

        /// <summary>
        /// Mirror of GetDatasLessEqualKey with a &gt;= 0 test; same linear cost and ordering.
        /// </summary>
        public ListView<T> GetDatasGreatEqualKey(K key)
        {
            Reload();
            var iter = _mapItems.GetEnumerator();
            ListView<T> result = new ListView<T>();
            while (iter.MoveNext())
            {
                var iterContinued = (iter.Current.Key.CompareTo(key) >= 0);
                if (iterContinued)
                {
                    result.Add((T)iter.Current.Value);
                }
            }
            return result;
        }

        /// <summary>
        /// Returns null when the key is absent or the table is not loaded, because
        /// GetDataByKeyInner yields null and casting null to a class type keeps it null.
        /// </summary>
        public T GetDataByKey(K key)
        {
            Reload();
            return (T)GetDataByKeyInner(key);
        }

        /// <summary>
        /// Returns the first record, in enumeration order, for which the predicate is true, or null
        /// if none matches or loading failed.
        /// </summary>
        public T FindIf(Func<T, bool> InFunc)
        {
            Reload();

            if (isLoaded)
            {
                var iter = _mapItems.GetEnumerator();
                while (iter.MoveNext())
                {
                    if (InFunc((T)iter.Current.Value))
                    {
                        return (T)iter.Current.Value;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Same as FindIf, but userData is passed by ref to every predicate call, so changes the
        /// predicate makes reach the caller even when nothing matches.
        /// </summary>
        public T FindIf<TUserData>(FindIfUserDataDelegate<T, TUserData> InFunc, ref TUserData userData)
        {
            Reload();

            if (isLoaded)
            {
                var iter = _mapItems.GetEnumerator();
                while (iter.MoveNext())
                {
                    if (InFunc((T)iter.Current.Value, ref userData))
                    {
                        return (T)iter.Current.Value;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Visits each stored value as object without casting to T; when the table is not loaded,
        /// only an error is logged.
        /// </summary>
        public void AcceptByObject(Action<object> InVisitor)
        {
            Reload();
            
            if (isLoaded)
            {
                     
                var iter = _mapItems.GetEnumerator();
                while (iter.MoveNext())
                {
                    InVisitor(iter.Current.Value);
                }
            }
            else
            {
                Log.LogE("you can't visit databin when it is not loaded.");
            }
        }

        public void Accept(Action<T> InVisitor)
        {
            Reload();
            if (isLoaded)
            {
                var iter = _mapItems.GetEnumerator();
                while (iter.MoveNext())
                {
                    InVisitor((T)iter.Current.Value);
                }
            }
            else
            {
                Log.LogE("you can't visit databin when it is not loaded.");
            }
        }

        /// <summary>
        /// userData is shared by ref across all visits, letting the visitor accumulate a result
        /// without a closure.
        /// </summary>
        public void Accept<TUserData>(AcceptDelegate<T, TUserData> InVisitor, ref TUserData userData)
        {
            Reload();
            if (isLoaded)
            {
                var iter = _mapItems.GetEnumerator();
                while (iter.MoveNext())
                {
                    InVisitor((T)iter.Current.Value, ref userData);
                }
            }
            else
            {
                Log.LogE("you can't visit databin when it is not loaded.");
            }
        }

        /// <summary>
        /// Stops at the first visit that returns false; records after it are not visited.
        /// </summary>
        public void AcceptBreak<TUserData>(AcceptDelegateBreak<T, TUserData> InVisitor, ref TUserData userData)
        {
            Reload();
            if (isLoaded)
            {
                var iter = _mapItems.GetEnumerator();
                while (iter.MoveNext())
                {
                    if (!InVisitor((T)iter.Current.Value, ref userData))
                    {
                        break;
                    }
                }
            }
            else
            {
                Log.LogE("you can't visit databin when it is not loaded.");
            }

        }

        /// <summary>
        /// Walks the enumeration until the counter reaches id, so each call costs O(id); negative
        /// or out-of-range ids return null. The index is a position in dictionary order, which
        /// GameDataBinService uses by iterating 0 to count-1.
        /// </summary>
        public T GetDataByIndex(int id)
        {
            Reload();
            if (isLoaded)
            {
                var iter = _mapItems.GetEnumerator();
                var i = 0;
                while (iter.MoveNext())
                {
                    if (i == id)
                    {
                        return (T)iter.Current.Value;
                    }
                    ++i;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns whichever record the enumerator yields first, or null for an empty or unloaded
        /// table.
        /// </summary>
        public T GetAnyData()
        {
            Reload();
            if (isLoaded && _mapItems.Count > 0)
            {
                var iter = _mapItems.GetEnumerator();
                iter.MoveNext();
                return (T)iter.Current.Value;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// The array length is taken after Reload, so it matches the item count; an empty table
        /// gives an empty array.
        /// </summary>
        public T[] GetAllDatas()
        {
            Reload();
            T[] datas = new T[_mapItems.Count];
            int i = 0;
            var iter = _mapItems.GetEnumerator();
            while (iter.MoveNext())
            {
                datas[i++] = (T)iter.Current.Value;
            }
            return datas;
        }

        /// <summary>
        /// Gate in front of every read. It does nothing once loaded; otherwise it reruns the full
        /// load, including the resource fetch, on each call until one succeeds.
        /// </summary>
        protected void Reload()
        {
            if (isLoaded)
            {
                return;
            }
            _onRecordLoaded();
        }

        /// <summary>
        /// The caller allocates the array. A size mismatch is only logged and copying still writes
        /// one slot per record from index 0, so an array shorter than the record count makes the
        /// write throw, and extra slots in a longer array are left as they were.
        /// </summary>
        public void CopyTo(ref T[] InArrayRef)
        {
            Reload();

            if (InArrayRef.Length != _mapItems.Count)
            {
                Log.LogE("Failed Databin CopyTo,size miss.");
            }

            int i = 0;
            var iter = _mapItems.GetEnumerator();
            while (iter.MoveNext())
            {
                InArrayRef[i++] = (T)iter.Current.Value;
            }
        }

        /// <summary>
        /// Property form of Count(); like it, reading this triggers Reload.
        /// </summary>
        public int count
        {
            get
            {
                return Count();
            }
        }

        public int Count()
        {
            Reload();
            return _mapItems.Count;
        }

        /// <summary>
        /// Fetches the resource by _dataName and parses it when its content is a BinaryObject. Any
        /// exception from _LoadBin is swallowed and leaves _bLoaded false, so the next accessor
        /// retries. The resource is unloaded right after parsing, whether or not parsing worked. A
        /// missing resource leaves the flag untouched.
        /// </summary>
        protected void _onRecordLoaded()
        {
            CResource resBin = ResourceService.GetInstance().GetResource(_dataName);
            if (resBin != null)
            {
                BinaryObject assetBytes = resBin.Content as BinaryObject;
                if (assetBytes != null)
                {
                    byte[] data = assetBytes.m_data;
                    try
                    {
                        _LoadBin(data);
                        _bLoaded = true;
                    }
                    catch
                    {
                        _bLoaded = false;
                    }
                    data = null;
                }
                ResourceService.GetInstance().UnloadResource(resBin, true);
            }
        }



        /// <summary>
        /// Gives subclasses direct enumeration of the stored items without going through Reload.
        /// </summary>
        protected Dictionary<K,object>.Enumerator _GetEnumerator()
        {
            return _mapItems.GetEnumerator();
        }

        /// <summary>
        /// Clearing both the items and the loaded flag means the next accessor call reloads from
        /// the resource.
        /// </summary>
        public void Unload()
        {
            if (!_bAllowUnLoad)
            {
                Log.LogE(string.Format("databin {0} do not be allowed unload", Name));
                return;
            }
            _bLoaded = false;
            _mapItems.Clear();
        }
        
        /// <summary>
        /// Returns the first public instance method declared directly on T, not inherited, with the
        /// given name and parameter count, or null if there is none.
        /// </summary>
        private MethodInfo _GetMethod(string name, int paramCount)
        {
            Type type = typeof(T);
            MethodInfo[] methods = type.GetMethods(BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance);
            MethodInfo loadMethod = null;
            for (int i = 0; i < methods.Length; i++)
            {
                MethodInfo method = methods[i];
                ParameterInfo[] ps = method.GetParameters();
                if (method.Name == name && ps.Length == paramCount)
                {
                    loadMethod = method;
                    break;
                }
            }
            return loadMethod;
        }

        /// <summary>
        /// Parses a binary table. A TResHeadAll header gives the record count, and each record is a
        /// UInt32 length followed by a body read by T's two-argument unpack method from the same
        /// buffer. Only input longer than 136 bytes is parsed; shorter input is logged at debug
        /// level and leaves the items unchanged.
        /// </summary>
        protected void _LoadBin(byte[] rawData)
        {
            if (rawData.Length > 136)
            {
                TdrReadBuf readBuf = new TdrReadBuf(ref rawData, rawData.Length);

                TResHeadAll resHeader = new TResHeadAll();
                resHeader.load(ref readBuf);
                int dataCount = resHeader.mHead.iCount;
                int offset = resHeader.mResHeadExt.iDataOffset;

                // Called after the header has been loaded, so it applies only to the record reads
                // that follow.
                readBuf.enableEndian();
                MethodInfo loadMethod = _GetMethod("unpack", 2);
                // One argument array is reused for every record: the same buffer, whose read
                // position advances with each unpack, and a constant 0 as the second argument.
                object[] loadData = new object[] { readBuf, (uint)0 };
                var t = typeof(T);
                if (loadMethod == null)
                {
                    Log.LogE("LoadTdrBin loadMethod is null");
                    return;
                }

                // Replacing the dictionary drops any earlier records. If a later record throws,
                // the partly filled dictionary stays in place while _onRecordLoaded marks the
                // table not loaded.
                _mapItems = new Dictionary<K, object>(dataCount);
                
                for (int i = 0; i < dataCount; ++i )
                {
                    T record = new T();

                    if (record == null)
                    {
                        Log.LogE(string.Format("Failed Create Object, Type:{0}", t.Name));
                    }

                    UInt32 recordLength = 0;
                    // Consumes the length prefix so the buffer sits at the start of the record
                    // body when unpack runs.
                    readBuf.readUInt32(ref recordLength);
                    loadMethod.Invoke(record, loadData);
                    K key = GetDataKey(record, t);
                    // On a duplicate key, Add throws ArgumentException. It is logged and the first
                    // record with that key stays, so one bad key does not abort the load.
                    try
                    {
                        _mapItems.Add(key, record);
                    }
                    catch (ArgumentException ex)
                    {
                        Log.LogE("{0} key:{1}", ex.Message, key);
                    }
                }
            }
            else
            {
                Log.LogD("RecordTable<T>.LoadTdrBin:read record error! file length is zero. ");
            }
        }

        /// <summary>
        /// Checks _bLoaded itself, so a table not marked loaded answers null even if _mapItems
        /// holds records.
        /// </summary>
        protected object GetDataByKeyInner(K key)
        {
            object data = null;

            if (_bLoaded && _mapItems.TryGetValue(key, out data))
            {
                return data;
            }

            return null;
        }

        /// <summary>
        /// Reads the _keyName field by reflection and returns it only if its boxed runtime type is
        /// exactly K; for example, a uint field with K = long is logged and gives default(K). Every
        /// failure path returns default(K), so several failing records share that key and all but
        /// the first are rejected as duplicates in _LoadBin. A mismatch between the record's type
        /// and T is only logged.
        /// </summary>
        protected virtual K GetDataKey(object data, Type InValueType)
        {
            Type type = data.GetType();
            if (type != InValueType)
            {
                Log.LogE(string.Format("Invalid Config for Databin:{0}", Name));
            }
            FieldInfo keyField = type.GetField(_keyName);
            if (keyField == null)
            {
                Log.LogE(string.Format("Can't Find fild {0} in DataBin:{1}", _keyName, Name));
                return default(K);
            }

            object key = keyField.GetValue(data);

            if (key == null)
            {
                Log.LogE(string.Format("Can't Find Key {0} in DataBin:{1}", _keyName, Name));
                return default(K);
            }

            if (key.GetType() != typeof(K))
            {
                Log.LogE(string.Format("Key Type : {0} Not Equal in DataBin:{1}, Key Name : {2}", key.GetType(), Name, _keyName));
                return default(K);
            }

            try
            {
                return (K)key;
            }
            catch (Exception ex)
            {
                Log.LogE(string.Format("Exception in Databin Get Key, {0}, {1}", key, ex.Message));
                return default(K);
            }

        }
        #endregion
    }

    /// <summary>
    /// 通过两个值作为key的Table定义
    /// </summary>
    /// <typeparam name="T">数据对象类的类型</typeparam>
    public class DatabinDoubleKeyTable<T> : DatabinTableBase<T, long> where T : class, new()
    {
        /// <summary>
        /// Field names on T, read by reflection, for the high and low halves of the packed long
        /// key.
        /// </summary>
        private string _keyName1;
        private string _keyName2;
        /// <summary>
        /// 定义一个表的构造函数，并读入数据文件
        /// </summary>
        /// <param name="InName">数据文件的名字</param>
        /// <param name="InKey1">键值第一个数值的相关定义字符串</param>
        /// <param name="InKey2">键值第二个数值的相关定义字符串</param>
        public DatabinDoubleKeyTable(string InName, string InKey1, string InKey2)
        {
            _dataName = InName;
            _keyName1 = InKey1;
            _keyName2 = InKey2;

            _mapItems.Clear();
            _bLoaded = false;
            // Loads immediately, so a newly constructed table is already populated unless the
            // resource was missing or parsing failed.
            _onRecordLoaded();
        }

        public T GetDataByKeyForLua(int key1, int key2)
        {
            return GetDataByKey((int)key1, (int)key2);
        }
        /// <summary>
        /// Casts both ints to uint, so -1 becomes 4294967295, then builds the key with
        /// GameDataBinService.GetDoubleKey; e.g. (3, 5) looks up 3 &lt;&lt; 32 + 5 = 12884901893,
        /// the same value GetDataKey produces for field values 3 and 5.
        /// </summary>
        public T GetDataByKey(int key1, int key2)
        {
            Reload();
            return (T)GetDataByKeyInner(GameDataBinService.GetDoubleKey((uint)key1, (uint)key2));
        }
        /// <summary>
        /// Packs the first field into the high 32 bits and adds the second: field values 3 and 5
        /// give 12884901893. The second field goes through Convert.ToInt32, so a value above
        /// int.MaxValue throws OverflowException, which is caught and yields 0. A null value in
        /// either field also yields 0.
        /// </summary>
        protected override long GetDataKey(object data, Type InValueType)
        {
            Type type = data.GetType();
            if (type != InValueType)
            {
                Log.LogE(string.Format("Invalid Config for Databin:{0}", Name));
            }
            FieldInfo keyField1 = type.GetField(_keyName1);
            object key1 = keyField1.GetValue(data);
            if (key1 == null)
            {
                Log.LogE(string.Format("Can't Find Key {0} in DataBin:{1}", _keyName1, Name));
            }
            FieldInfo keyField2 = type.GetField(_keyName2);
            object key2 = keyField2.GetValue(data);
            if (key2 == null)
            {
                Log.LogE(string.Format("Can't Find Key {0} in DataBin:{1}", _keyName2, Name));
            }
            try
            {
                if (key1 != null && key2 != null)
                {
                    var k1 = Convert.ToUInt64(key1);
                    k1 <<= 32;
                    var k2 = Convert.ToInt32(key2);
                    return (long)k1 + k2;
                }
                return 0;
            }
            catch (Exception ex)
            {
                Log.LogE(string.Format("Exception in Databin Get Key1, {0}, Key2{1},{2}", key1, key2, ex.Message));
                return 0;
            }
        }
    }

    /// <summary>
    /// Single-key table whose key comes from the field named InKey on each record.
    /// </summary>
    public class DatabinTable<T, K> : DatabinTableBase<T, K> where T : class, new() where K : IComparable<K>
    {
        
        /// <summary>
        /// 定义一个表的构造函数，并读入数据文件
        /// </summary>
        /// <param name="InName">数据文件的名字</param>
        /// <param name="InKey">Key的定义字符串</param>
        public DatabinTable(string InName, string InKey)
        {
            _dataName = InName;
            _keyName = InKey;
            _mapItems.Clear();
            _bLoaded = false;
            // Loads immediately in the constructor; if loading fails, the first accessor call
            // retries it.
            _onRecordLoaded();
        }

        /// <summary>
        /// Converts a loosely typed key, such as a number from Lua arriving as a double, to K with
        /// Convert.ChangeType before the lookup; a value that cannot be converted throws.
        /// </summary>
        public T GetDataByKeyForLua(object key)
        {
            return GetDataByKey((K)Convert.ChangeType(key, typeof(K)));
        }
    }

    /// <summary>
    /// One key may has multiple values. The difference with Multimap is that it is simple to use.
    /// Does not support items ordering.
    /// </summary>
    public class MultiValueListDictionary<TKey, TValue> : DictionaryView<TKey, ListView<TValue>>
    {
        public MultiValueListDictionary()
            : base()
        {
        }

        /// <summary>
        /// Creates the key's list on first use, so values under one key accumulate in insertion
        /// order and duplicates are kept.
        /// </summary>
        public void Add(TKey key, TValue value)
        {
            ListView<TValue> values = null;

            if (!this.TryGetValue(key, out values))
            {
                values = new ListView<TValue>();
                base.Add(key, values);
            }
            
            values.Add(value);
        }

        /// <summary>
        /// A missing key yields a new empty list that is not stored in the dictionary, or null when
        /// returnEmptySet is false.
        /// </summary>
        public ListView<TValue> GetValues(TKey key, bool returnEmptySet = true)
        {
            ListView<TValue> getValues = null;

            if (!this.TryGetValue(key, out getValues))
            {
                if (returnEmptySet)
                {
                    getValues = new ListView<TValue>();
                }
            }

            return getValues;
        }

        /// <summary>
        /// Flattens every key's list into one array, key by key in enumeration order, skipping null
        /// lists.
        /// </summary>
        public TValue[] GetValuesAll()
        {
            ListLinqView<TValue> allValues = new ListLinqView<TValue>();
            DictionaryView<TKey, ListView<TValue>>.Enumerator iter = this.GetEnumerator();
            while (iter.MoveNext())
            {
                ListView<TValue> valueSet = iter.Current.Value;
                if (valueSet == null)
                {
                    continue;
                }

                System.Collections.IEnumerator valueIter = valueSet.GetEnumerator();
                while (valueIter.MoveNext())
                {
                    TValue value = (TValue)valueIter.Current;
                    allValues.Add(value);
                }
            }
            return allValues.ToArray();
        }
    }
    /// <summary>
    /// 多值一键的Hash实现
    /// </summary>
    public class MultiValueHashDictionary<TKey, TValue> : DictionaryView<TKey, HashSet<TValue>>
    {
        public MultiValueHashDictionary()
        {
        }

        /// <summary>
        /// Like the list version, but the HashSet ignores a value already present under the same
        /// key.
        /// </summary>
        public void Add(TKey key, TValue value)
        {
            HashSet<TValue> values = null;

            if (!this.TryGetValue(key, out values))
            {
                values = new HashSet<TValue>();
                base.Add(key, values);
            }

            values.Add(value);
        }

        /// <summary>
        /// A missing key yields a new empty set that is not stored, or null when returnEmptySet is
        /// false.
        /// </summary>
        public HashSet<TValue> GetValues(TKey key, bool returnEmptySet = true)
        {
            HashSet<TValue> getValues = null;

            if (!this.TryGetValue(key, out getValues))
            {
                if (returnEmptySet)
                {
                    getValues = new HashSet<TValue>();
                }
            }

            return getValues;
        }

        /// <summary>
        /// Flattens all sets into one array; a value stored under two keys appears twice, and order
        /// within a set is not defined.
        /// </summary>
        public TValue[] GetAllValueArray()
        {
            ListLinqView<TValue> allValues = new ListLinqView<TValue>();
            DictionaryView<TKey, HashSet<TValue>>.Enumerator iter = this.GetEnumerator();
            while (iter.MoveNext())
            {
                HashSet<TValue> valueSet = iter.Current.Value;
                if (valueSet == null)
                {
                    continue;
                }

                System.Collections.IEnumerator valueIter = valueSet.GetEnumerator();
                while (valueIter.MoveNext())
                {
                    TValue value = (TValue)valueIter.Current;
                    allValues.Add(value);
                }
            }
            return allValues.ToArray();
        }
    }


    /// <summary>
    /// Animation的扩展函数：GetState 和 ExtGetClip 函数支持MonoBehaviour的Animation空值处理
    /// </summary>
    public static class ExtAnimation
    {
        /// <summary>
        /// Unity's overloaded == also treats a destroyed Animation as null, so a missing or
        /// destroyed component gives null instead of throwing.
        /// </summary>
        public static AnimationState GetState(this Animation anim, string clip)
        {
            if (anim != null)
            {
                return anim[clip];
            }

            return null;
        }

        /// <summary>
        /// Same null handling as GetState, returning the named clip through GetClip.
        /// </summary>
        public static AnimationClip ExtGetClip(this Animation anim, string clip)
        {
            if (anim != null)
            {
                return anim.GetClip(clip);
            }

            return null;
        }
    }

    /// <summary>
    /// Behaviour类的扩展函数：ExtSetEnabled 函数支持MonoBehaviour的空值处理
    /// </summary>
    public static class ExtBehaviour
    {
        /// <summary>
        /// Null or destroyed behaviours, which compare equal to null under Unity's == override, are
        /// ignored instead of throwing.
        /// </summary>
        public static void ExtSetEnabled(this Behaviour behaviour, bool value)
        {
            if (behaviour == null)
            {
                return;
            }

            behaviour.enabled = value;
        }
    }
}
