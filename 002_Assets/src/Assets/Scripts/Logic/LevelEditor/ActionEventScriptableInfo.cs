/*
 * Stores the editor's action events as one flat serialized array on a ScriptableObject, where each
 * entry names a group (ActionGroupID) and its place in that group (PlayID). Every add, insert or
 * delete builds a new array one longer or shorter and copies the entries across, so references to
 * the old infos array go stale after an edit. The insert and delete methods shift the PlayID of
 * later entries in the same group to keep the numbering gapless. They adjust only entries that
 * come after the edit point in the array, so they rely on the array being ordered by group and
 * then PlayID, which SortSingleInfo restores.
 */
namespace Assets.Scripts.Logic.LevelEditor
{
    using Assets.Plugins.Common;
    using System;
    using UnityEngine;

    [Serializable]
    public class ActionEventScriptableInfo : ScriptableObject
    {
        /// <summary>
        /// Starts as an empty array, not null, so the Length reads in the edit methods work on a
        /// fresh asset.
        /// </summary>
        public ActionEventScriptableSingleInfo[] infos = new ActionEventScriptableSingleInfo[0];

        /// <summary>
        /// Appends at the end without touching group or PlayID, so the caller must set them; a null
        /// argument changes nothing.
        /// </summary>
        public void AddSingleInfo(ActionEventScriptableSingleInfo singleInfo)
        {
            if (singleInfo != null)
            {
                ActionEventScriptableSingleInfo[] array = this.infos;
                this.infos = new ActionEventScriptableSingleInfo[this.infos.Length + 1];
                for (int i = 0; i < array.Length; i++)
                {
                    this.infos[i] = array[i];
                }
                this.infos[this.infos.Length - 1] = singleInfo;
            }
        }

        /// <summary>
        /// Entries before the removed one keep their index, and later entries move down one slot.
        /// Those in the same group also drop their PlayID by one: for example, a group with PlayIDs
        /// 0, 1, 2 whose entry 1 is deleted ends up with 0, 1.
        /// </summary>
        public void DeleteSingleInfo(ActionEventScriptableSingleInfo singleInfo)
        {
            if (singleInfo != null)
            {
                ActionEventScriptableSingleInfo[] infoArray = this.infos;
                this.infos = new ActionEventScriptableSingleInfo[this.infos.Length - 1];
                bool flag = false;
                int actionGroupID = singleInfo.ActionGroupID;
                for (int i = 0; i < infoArray.Length; i++)
                {
                    if (infoArray[i] == singleInfo)
                    {
                        flag = true;
                    }
                    else if (flag)
                    {
                        // Slot i - 1 is free because the removed entry was skipped, which closes
                        // the gap it left.
                        this.infos[i - 1] = infoArray[i];
                        if (actionGroupID == this.infos[i - 1].ActionGroupID)
                        {
                            this.infos[i - 1].PlayID--;
                        }
                    }
                    else
                    {
                        this.infos[i] = infoArray[i];
                    }
                }
            }
        }

        /// <summary>
        /// Returns the first entry with that group and PlayID, or null if there is none.
        /// </summary>
        public ActionEventScriptableSingleInfo GetSingleInfo(int actionGroupID, int playID)
        {
            for (int i = 0; i < this.infos.Length; i++)
            {
                ActionEventScriptableSingleInfo info = this.infos[i];
                if (((info != null) && (info.ActionGroupID == actionGroupID)) && (info.PlayID == playID))
                {
                    return info;
                }
            }
            return null;
        }

        /// <summary>
        /// Entries come back in array order, which matches PlayID order only after the array has
        /// been sorted.
        /// </summary>
        public ListView<ActionEventScriptableSingleInfo> GetSingleInfos(int actionGroupID)
        {
            ListView<ActionEventScriptableSingleInfo> view = new ListView<ActionEventScriptableSingleInfo>();
            for (int i = 0; i < this.infos.Length; i++)
            {
                ActionEventScriptableSingleInfo item = this.infos[i];
                if ((item != null) && (item.ActionGroupID == actionGroupID))
                {
                    view.Add(item);
                }
            }
            return view;
        }

        /// <summary>
        /// Places newSingleInfo right after followedInfo, in its group with its PlayID + 1, and
        /// raises every later entry of that group by one: for example, inserting after PlayID 1 in
        /// 0, 1, 2 gives 0, 1, 2 (new), 3. On an empty array the new entry goes into slot 0 with
        /// its own IDs unchanged.
        /// </summary>
        public void InsertBehindSingleInfo(ActionEventScriptableSingleInfo followedInfo, ActionEventScriptableSingleInfo newSingleInfo)
        {
            if (followedInfo != null)
            {
                ActionEventScriptableSingleInfo[] infoArray = this.infos;
                this.infos = new ActionEventScriptableSingleInfo[this.infos.Length + 1];
                int actionGroupID = followedInfo.ActionGroupID;
                bool flag = false;
                if (infoArray.Length == 0)
                {
                    this.infos[0] = newSingleInfo;
                }
                else
                {
                    for (int i = 0; i < infoArray.Length; i++)
                    {
                        if (flag)
                        {
                            this.infos[i + 1] = infoArray[i];
                            if (this.infos[i + 1].ActionGroupID == actionGroupID)
                            {
                                this.infos[i + 1].PlayID++;
                            }
                        }
                        else
                        {
                            this.infos[i] = infoArray[i];
                        }
                        // Checked after slot i is copied, so the new entry lands at i + 1 and the
                        // flag shifts every later entry up by one.
                        if (infoArray[i] == followedInfo)
                        {
                            flag = true;
                            this.infos[i + 1] = newSingleInfo;
                            newSingleInfo.ActionGroupID = followedInfo.ActionGroupID;
                            newSingleInfo.PlayID = followedInfo.PlayID + 1;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The new entry takes targetInfo's slot and PlayID, and targetInfo moves up one slot with
        /// PlayID + 1. Later entries of the same group are also raised by one: inserting before
        /// PlayID 1 in 0, 1, 2 gives 0, 1 (new), 2, 3.
        /// </summary>
        public void InsertBeforeSingleInfo(ActionEventScriptableSingleInfo targetInfo, ActionEventScriptableSingleInfo newSingleInfo)
        {
            if (targetInfo != null)
            {
                ActionEventScriptableSingleInfo[] infoArray = this.infos;
                this.infos = new ActionEventScriptableSingleInfo[this.infos.Length + 1];
                int num = 0;
                int actionGroupID = targetInfo.ActionGroupID;
                for (int i = 0; i < infoArray.Length; i++)
                {
                    if (infoArray[i] == targetInfo)
                    {
                        num = i;
                        break;
                    }
                }
                // Entries before num are copied to the same index, and entries after it shift up
                // by one to make room for the new entry.
                for (int j = 0; j < infoArray.Length; j++)
                {
                    if (j < num)
                    {
                        this.infos[j] = infoArray[j];
                    }
                    if (j == num)
                    {
                        this.infos[j] = newSingleInfo;
                        newSingleInfo.ActionGroupID = targetInfo.ActionGroupID;
                        newSingleInfo.PlayID = targetInfo.PlayID;
                        this.infos[j + 1] = targetInfo;
                        targetInfo.PlayID++;
                    }
                    if (j > num)
                    {
                        this.infos[j + 1] = infoArray[j];
                        if (actionGroupID == infoArray[j].ActionGroupID)
                        {
                            this.infos[j + 1].PlayID++;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Swaps the reference in the first slot holding oldInfo and changes no IDs, so newInfo
        /// keeps whatever group and PlayID it already has.
        /// </summary>
        public void PasteSingleInfo(ActionEventScriptableSingleInfo oldInfo, ActionEventScriptableSingleInfo newInfo)
        {
            for (int i = 0; i < this.infos.Length; i++)
            {
                ActionEventScriptableSingleInfo info = this.infos[i];
                if ((info != null) && (info == oldInfo))
                {
                    this.infos[i] = newInfo;
                    break;
                }
            }
        }

        /// <summary>
        /// Orders entries by ActionGroupID and then PlayID, both ascending, and writes them back
        /// into the same array, so its length is unchanged.
        /// </summary>
        public void SortSingleInfo()
        {
            ListView<ActionEventScriptableSingleInfo> source = new ListView<ActionEventScriptableSingleInfo>();
            for (int i = 0; i < this.infos.Length; i++)
            {
                source.Add(this.infos[i]);
            }
            source.Sort((x, y) =>
            {
                if ((x.ActionGroupID == y.ActionGroupID) && (x.PlayID == y.PlayID))
                {
                    return 0;
                }
                if (x.ActionGroupID > y.ActionGroupID)
                {
                    return 1;
                }
                if ((x.ActionGroupID == y.ActionGroupID) && (x.PlayID > y.PlayID))
                {
                    return 1;
                }
                return -1;
            });
            for (int j = 0; j < source.Count; j++)
            {
                this.infos[j] = source[j];
            }
        }
    }
}
