namespace Assets.Scripts.Logic.LevelEditor
{
    using System;

    /// <summary>
    /// A single trigger entity of the level editor: its type and the action group it starts.
    /// </summary>
    [Serializable]
    public class TriggerEntityScriptableSingleInfo
    {
        public int Type;
        public int ActionGroupID;
    }
}
