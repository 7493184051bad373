/*
 * Collects debug log lines per run. Start creates an Info record with a formatted title and
 * appends it to BtList, and Log adds lines to that record while it is current. End detaches the
 * record, so later Log calls are dropped. Records stay in BtList after End until Clear empties the
 * list.
 */
using UnityEngine;
using Assets.Plugins.Common;


[System.Serializable]
public class CoreBattleBtInfo
{
    [System.Serializable]
    public class Info
    {
        public int Id;
        public int ResId;
        public int ConfigId;
        public string Title;
        public string Path;
        public ListView<string> Log;
        public bool Expand;
        public Info()
        {
            this.Log = new ListView<string>();
        }
    }
    private Info CurrentInfo = null;

    /// <summary>
    /// Calling Start again without End leaves the earlier record in BtList and sends later lines to
    /// the new one.
    /// </summary>
    public void Start(int id, int resId, int configId, string path)
    {
        this.CurrentInfo = new Info();
        this.CurrentInfo.Id = id;
        this.CurrentInfo.ResId = resId;
        this.CurrentInfo.ConfigId = configId;
        this.CurrentInfo.Path = path;
        this.CurrentInfo.Title = string.Format("Id = {0} ResId = {1} ConfigId = {2} Path = {3}", id, resId, configId, path);
        this.BtList.Add(this.CurrentInfo);
    }
    public void Log(string str)
    {
        if (this.CurrentInfo != null)
        {
            this.CurrentInfo.Log.Add(str);
        }
    }
    public void End()
    {
        this.CurrentInfo = null;
    }

    public ListView<Info> BtList;

    public CoreBattleBtInfo()
    {
        this.BtList = new ListView<Info>();
    }

    public void Clear()
    {
        this.BtList.Clear();
    }
}
