/*
 * Holds per-key layout overrides for NGUI labels and applies them to UILabel widgets. Entries come
 * from AddData or from a binary file. Load deserializes that file through a type-restricting
 * binder into a head, a key index and a data array, then rebuilds the dictionary from them. Save
 * writes the same layout back, giving each key a DataPos equal to its position in dictionary
 * enumeration. CheckEnable is a separate static gate read from a switch resource.
 * ApplyLanguagesData only looks up the dictionary, so every label gets ApplyLanguagesNoData until
 * a load or AddData fills it.
 */
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System;
using Assets.Plugins.Common;
using Assets.Plugins.Resource;
using UnityEngine;

public class LanguagesLabelConfig
{
    /// <summary>
    /// One label's override record. Overflow and pivot are stored as int casts of the UILabel and
    /// UIWidget enums.
    /// </summary>
    [Serializable]
    public struct LanguagesLabelData
    {
        public float ShrinkSizeX;
        public float ShrinkSizeY;

        public int EnOverflow;
        public int EnPivot;

        public int EnFontSize;
        public float EnSpacingY;
        public int EnMaxLine;

        public bool EnClickTips;
        public bool EnVerticalText;
        public bool EnValid;

        public float EnLocalPositionX;
        public float EnLocalPositionY;
        public float EnLocalPositionZ;

        /// <summary>
        /// Packs the three stored floats into a Vector3 on read, and the setter writes all three.
        /// BinaryFormatter serializes fields, not properties, so only the floats reach the file.
        /// </summary>
        public Vector3 EnLocalPosition
        {
            get { return new Vector3(EnLocalPositionX, EnLocalPositionY, EnLocalPositionZ); }
            set
            {
                EnLocalPositionX = value.x;
                EnLocalPositionY = value.y;
                EnLocalPositionZ = value.z;
            }
        }

        /// <summary>
        /// Copies the shrink size and gives every other field a default: ResizeFreely overflow,
        /// Center pivot, zero font size, spacing, line count and position, and every flag false,
        /// including EnValid.
        /// </summary>
        public LanguagesLabelData(Vector2 shrinkSize)
        {
            ShrinkSizeX = shrinkSize.x;
            ShrinkSizeY = shrinkSize.y;

            EnOverflow = (int)UILabel.Overflow.ResizeFreely;
            EnPivot = (int)UIWidget.Pivot.Center;

            EnFontSize = 0;
            EnSpacingY = 0;
            EnMaxLine = 0;

            EnClickTips = false;
            EnVerticalText = false;
            EnValid = false;

            EnLocalPositionX = 0;
            EnLocalPositionY = 0;
            EnLocalPositionZ = 0;
        }
    }

    [Serializable]
    struct LanguagesHead
    {
        //! 版本记录文件版本号
        public int Version;
        //! 资源数量
        public int Count;
    }

    /// <summary>
    /// Points a key at an entry in dataArray. Save always writes DataPos equal to the entry's own
    /// index.
    /// </summary>
    [Serializable]
    struct LanguagesLabelIndex
    {
        public string Key;
        public int DataPos;
    }

    [Serializable]
    class LanguagesLabelSaveData
    {
        public LanguagesHead languagesHead;
        public LanguagesLabelIndex[] indexArray;
        public LanguagesLabelData[] dataArray;
    }

    /// <summary>
    /// Limits deserialization to the save types and their arrays. Types are matched on full name
    /// only, and the assembly name is ignored. Any other type throws SerializationException, which
    /// Load catches and logs.
    /// </summary>
    sealed class LanguagesLabelBinder : SerializationBinder
    {
        static readonly Type[] sAllowedTypes =
        {
            typeof(LanguagesLabelSaveData),
            typeof(LanguagesHead),
            typeof(LanguagesLabelIndex),
            typeof(LanguagesLabelData),
            typeof(LanguagesLabelIndex[]),
            typeof(LanguagesLabelData[]),
        };

        public override Type BindToType(string assemblyName, string typeName)
        {
            foreach (Type type in sAllowedTypes)
            {
                if (type.FullName == typeName)
                {
                    return type;
                }
            }

            throw new SerializationException("LanguageLabelConfig - unexpected type: " + typeName);
        }
    }

    /// <summary>
    /// Key-to-override lookup used by ApplyLanguagesData. Load replaces this instance outright,
    /// while AddData writes into whichever instance is current.
    /// </summary>
    Dictionary<string, LanguagesLabelData> mAllConfigs = new Dictionary<string, LanguagesLabelData>();

    public LanguagesLabelConfig()
    {

    }

    /// <summary>
    /// A null label is ignored. A key with no entry calls ApplyLanguagesNoData instead.
    /// </summary>
    public void ApplyLanguagesData(UILabel label, string key)
    {
        if (label != null)
        {
            if (mAllConfigs.ContainsKey(key))
            {
                label.ApplyLanguagesData(mAllConfigs[key]);
            }
            else
            {
                label.ApplyLanguagesNoData();
            }
        }
    }

    /// <summary>
    /// Returns false at once for the China region. Otherwise it reads the switch resource as text
    /// lines and returns true only if a non-empty line equals the current language under ordinal
    /// comparison. A missing resource, non-binary content or no match gives false.
    /// </summary>
    public static bool CheckEnable()
    {
        if (VersionInfo.CurrentRegion().Equals("China", StringComparison.Ordinal))
        {
            return false;
        }

        CResource res = ResourceService.GetInstance().GetResource("Config/LanguageLabelConfigSwtich.bin");
        if (res == null || res.Content == null)
        {
            return false;
        }

        BinaryObject obj = res.Content as BinaryObject;
        if (obj == null)
        {
            return false;
        }

        bool isValid = false;
        try
        {
            using (MemoryStream ms = new MemoryStream(obj.m_data, false))
            {
                using (StreamReader sr = new StreamReader(ms))
                {
                    while (!sr.EndOfStream)
                    {
                        string lanName = sr.ReadLine();
                        if (string.IsNullOrEmpty(lanName))
                        {
                            continue;
                        }

                        if (lanName.Equals(VersionInfo.CurrentLanaguage, StringComparison.Ordinal))
                        {
                            isValid = true;
                            break;
                        }
                    }
                }
            }
        }
        catch (System.Exception)
        {
            // A read failure is logged, and isValid keeps the value it had so far. The resource is
            // still unloaded afterwards.
            Log.LogE("LanguageLabelConfig - CheckEnable: read switch file fail!");
        }

        ResourceService.GetInstance().UnloadResource(res, true);

        return isValid;
    }

    /// <summary>
    /// Inserts or overwrites, so a repeated key keeps the last data given.
    /// </summary>
    public void AddData(string key, LanguagesLabelData data)
    {
        mAllConfigs[key] = data;
    }

    /// <summary>
    /// Loads through the resource service rather than the file system, and unloads the resource
    /// after Load returns.
    /// </summary>
    public void LoadFromResource(string filename)
    {
        CResource res = ResourceService.GetInstance().GetResource(filename);
        if (res == null || res.Content == null)
        {
            return;
        }

        BinaryObject obj = res.Content as BinaryObject;
        if (obj == null)
        {
            return;
        }

        using (MemoryStream ms = new MemoryStream(obj.m_data, false))
        {
            Load(ms);
        }

        ResourceService.GetInstance().UnloadResource(res, true);
    }

    /// <summary>
    /// A missing file is skipped silently, leaving the current entries unchanged.
    /// </summary>
    public void Load(string filename)
    {
        if (!System.IO.File.Exists(filename))
        {
            return;
        }

        using (FileStream fs = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.Read))
        {
            Load(fs);
        }
    }

    /// <summary>
    /// Every exception is caught and logged here, so callers never see a failed load.
    /// </summary>
    void Load(Stream stream)
    {
        try
        {
            BinaryFormatter bf = new BinaryFormatter();
            bf.Binder = new LanguagesLabelBinder();
            LanguagesLabelSaveData saveData = (LanguagesLabelSaveData)bf.Deserialize(stream);
            if (saveData != null)
            {
                // The dictionary is replaced before the loop, so entries added earlier through
                // AddData are dropped. If the loop throws, the partly filled dictionary remains.
                // The head's Count, not the array lengths, decides how many index entries are
                // read.
                mAllConfigs = new Dictionary<string, LanguagesLabelData>(saveData.languagesHead.Count);
                for (int i = 0; i < saveData.languagesHead.Count; ++i)
                {
                    string key = saveData.indexArray[i].Key;
                    int pos = saveData.indexArray[i].DataPos;
                    // Example: index {"a", 1} with dataArray [d0, d1] maps "a" to d1. A repeated
                    // key keeps the later entry.
                    mAllConfigs[saveData.indexArray[i].Key] = saveData.dataArray[pos];
                }
            }
        }
        catch (Exception e)
        {
            UnityEngine.Debug.LogException(e);
        }
        // The callers' using blocks close the stream again, and closing a stream a second time has
        // no effect.
        stream.Close();
    }

    public void Save(string filename)
    {
        using (FileStream fs = new FileStream(filename, FileMode.OpenOrCreate, FileAccess.Write, FileShare.None))
        {
            try
            {
                LanguagesHead head;
                // Load never checks Version.
                head.Version = 1;
                head.Count = mAllConfigs.Count;

                LanguagesLabelIndex[] indexArray = new LanguagesLabelIndex[head.Count];
                LanguagesLabelData[] dataArray = new LanguagesLabelData[head.Count];

                // Enumeration order decides positions. With keys "a" then "b", indexArray becomes
                // {a,0},{b,1}, and dataArray holds a's data at 0 and b's at 1.
                int index = 0;
                foreach (var config in mAllConfigs)
                {
                    LanguagesLabelIndex indexData;
                    indexData.Key = config.Key;
                    indexData.DataPos = index;

                    indexArray[index] = indexData;
                    dataArray[index] = config.Value;
                    ++index;
                }

                LanguagesLabelSaveData saveData = new LanguagesLabelSaveData();
                saveData.languagesHead = head;
                saveData.indexArray = indexArray;
                saveData.dataArray = dataArray;

                // No binder is set for writing, because the binder only acts when reading.
                BinaryFormatter bf = new BinaryFormatter();
                bf.Serialize(fs, saveData);

                fs.Flush();
            }
            catch (Exception e)
            {
                UnityEngine.Debug.LogException(e);
            }

            fs.Close();
        }
    }
}
