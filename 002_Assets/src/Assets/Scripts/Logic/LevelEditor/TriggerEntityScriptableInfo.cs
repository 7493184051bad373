namespace Assets.Scripts.Logic.LevelEditor
{
    using System;
    using System.Collections.Generic;
    using UnityEngine;

    /// <summary>
    /// Holds the level's trigger entities in one flat array, found by type and action group; the editing
    /// methods replace the array, as ActionEventScriptableInfo does.
    /// </summary>
    [Serializable]
    public class TriggerEntityScriptableInfo : ScriptableObject
    {
        public TriggerEntityScriptableSingleInfo[] infos = new TriggerEntityScriptableSingleInfo[0];

        public TriggerEntityScriptableSingleInfo[] GetSingleInfos()
        {
            return this.infos;
        }

        /// <summary>
        /// The first entity of the type and action group, or null.
        /// </summary>
        public TriggerEntityScriptableSingleInfo GetSingleInfo(int type, int actionGroupID)
        {
            return Array.Find(this.infos, info => info != null && info.Type == type && info.ActionGroupID == actionGroupID);
        }

        public TriggerEntityScriptableSingleInfo GetSingleInfoByActionGroupID(int actionGroupID)
        {
            return Array.Find(this.infos, info => info != null && info.ActionGroupID == actionGroupID);
        }

        /// <summary>
        /// Appends at the end; a null argument leaves the array unchanged.
        /// </summary>
        public void AddSingleInfo(TriggerEntityScriptableSingleInfo targetInfo)
        {
            if (targetInfo != null)
            {
                List<TriggerEntityScriptableSingleInfo> list = new List<TriggerEntityScriptableSingleInfo>(this.infos);
                list.Add(targetInfo);
                this.infos = list.ToArray();
            }
        }

        /// <summary>
        /// Orders by type, then by action group, both ascending.
        /// </summary>
        public void SortSingleInfo()
        {
            TriggerEntityScriptableSingleInfo[] sorted = (TriggerEntityScriptableSingleInfo[])this.infos.Clone();
            Array.Sort(sorted, (x, y) => x.Type != y.Type ? x.Type.CompareTo(y.Type) : x.ActionGroupID.CompareTo(y.ActionGroupID));
            this.infos = sorted;
        }

        public void DeleteSingleInfo(TriggerEntityScriptableSingleInfo targetInfo)
        {
            List<TriggerEntityScriptableSingleInfo> list = new List<TriggerEntityScriptableSingleInfo>(this.infos);
            if (list.Remove(targetInfo))
            {
                this.infos = list.ToArray();
            }
        }

        /// <summary>
        /// Puts insertInfo in targetInfo's slot, moving targetInfo and the rest up one; nothing changes when
        /// targetInfo is absent.
        /// </summary>
        public void InsertSingleInfo(TriggerEntityScriptableSingleInfo targetInfo, TriggerEntityScriptableSingleInfo insertInfo)
        {
            List<TriggerEntityScriptableSingleInfo> list = new List<TriggerEntityScriptableSingleInfo>(this.infos);
            int index = list.IndexOf(targetInfo);
            if (index >= 0 && insertInfo != null)
            {
                list.Insert(index, insertInfo);
                this.infos = list.ToArray();
            }
        }
    }
}
