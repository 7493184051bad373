/*
 * Holds one serializable action event: its group and play order, action type, parameter arrays and
 * playback and display settings. The constructor fills the strings with empty values and the
 * arrays with fixed sizes: 8 for ParamInt, ParamFloat, ParamBlackBoard and UserDataInt, and 3 for
 * UserDataStr. Clone relies on those sizes to copy the parameter arrays, so a record whose arrays
 * were made shorter cannot be cloned.
 */
namespace Assets.Scripts.Logic.LevelEditor
{
    using System;

    [Serializable]
    public class ActionEventScriptableSingleInfo
    {
        public int ActionGroupID;
        public int PlayID;
        public bool IsSave;
        public string SavaAudioEvent;
        public string SaveChangePlayerName;
        public int ActionType;
        public string ParamStr1;
        public string ParamStr2;
        public string ParamStr3;
        public int[] ParamInt;
        public float[] ParamFloat;
        public string[] ParamBlackBoard;
        public string Note;
        public int PlayScreen;
        public int DelayTime;
        public int SkipType;
        public int PlayedTag;
        public bool ExcuteWhenAutoPlay;
        public string TaskDes;
        public int[] UserDataInt;
        public string[] UserDataStr;

        public ActionEventScriptableSingleInfo()
        {
            this.SavaAudioEvent = string.Empty;
            this.SaveChangePlayerName = string.Empty;
            this.ParamStr1 = string.Empty;
            this.ParamStr2 = string.Empty;
            this.ParamStr3 = string.Empty;
            this.ParamInt = new int[8];
            this.ParamFloat = new float[8];
            // Its elements start out null, unlike the string fields, which start empty.
            this.ParamBlackBoard = new string[8];
            this.Note = string.Empty;
            this.TaskDes = string.Empty;
            this.UserDataInt = new int[8];
            this.UserDataStr = new string[3];
        }

        /// <summary>
        /// Copies every field. Strings are shared since they cannot change, and each Param array is
        /// rebuilt at length 8 and copied element by element, so the source arrays need at least 8
        /// elements. The UserData arrays are cloned at their own length and stay null if null. The
        /// copy's arrays are separate, so editing them leaves the original unchanged.
        /// </summary>
        public ActionEventScriptableSingleInfo Clone()
        {
            ActionEventScriptableSingleInfo info = new ActionEventScriptableSingleInfo {
                ActionGroupID = this.ActionGroupID,
                PlayID = this.PlayID,
                IsSave = this.IsSave,
                SavaAudioEvent = this.SavaAudioEvent,
                PlayedTag = this.PlayedTag,
                SaveChangePlayerName = this.SaveChangePlayerName,
                ActionType = this.ActionType,
                ParamStr1 = this.ParamStr1,
                ParamStr2 = this.ParamStr2,
                ParamStr3 = this.ParamStr3,
                ParamInt = new int[8],
                ParamFloat = new float[8],
                ParamBlackBoard = new string[8],
                Note = this.Note,
                PlayScreen = this.PlayScreen,
                DelayTime = this.DelayTime,
                SkipType = this.SkipType,
                ExcuteWhenAutoPlay = this.ExcuteWhenAutoPlay,
                TaskDes = this.TaskDes,
                UserDataInt = this.UserDataInt != null ? (int[])this.UserDataInt.Clone() : null,
                UserDataStr = this.UserDataStr != null ? (string[])this.UserDataStr.Clone() : null
            };
            for (int i = 0; i < info.ParamInt.Length; i++)
            {
                info.ParamInt[i] = this.ParamInt[i];
            }
            for (int j = 0; j < info.ParamFloat.Length; j++)
            {
                info.ParamFloat[j] = this.ParamFloat[j];
            }
            for (int k = 0; k < info.ParamBlackBoard.Length; k++)
            {
                info.ParamBlackBoard[k] = this.ParamBlackBoard[k];
            }
            return info;
        }

        /// <summary>
        /// Same result as the parameterless constructor.
        /// </summary>
        public static ActionEventScriptableSingleInfo CreateNew()
        {
            return new ActionEventScriptableSingleInfo();
        }
    }
}
