/*
 * Keeps a registry of open message boxes, each keyed by a uint id that DoShowMsgBox hands out.
 * Showing a box creates either a normal or a system prefab, fills it through RefreshUi and binds
 * its button clicks back to OnMsgBoxClicked with that id. A click calls the caller's handler, and
 * if the handler returns true or there is none, the prefab is disposed and its entry is zeroed.
 * CloseMsgBox releases a box by id without calling the handler. Both paths end with
 * CleanMsgBoxData, which drops the zeroed entries from the list.
 */
namespace Assets.Scripts.Framework.UI.MsgBox
{
    using Assets.Plugins.Common;

    public class UIMsgBox
    {
        /// <summary>
        /// Next id to hand out. It starts at 1 so that 0 can mark a released entry, and
        /// Uninitialize sets it back to 1.
        /// </summary>
        private uint _currentId = 1;
        /// <summary>
        /// One entry per box that has been shown and not yet released. Entries are structs, so
        /// every change to a copy must be written back by index.
        /// </summary>
        private readonly CMList<MsgBoxData> _msgBoxDatas = new CMList<MsgBoxData>(3, 0);

        /// <summary>
        /// Releases the box with the given id without calling its handler. An unknown id changes
        /// nothing apart from the cleanup pass.
        /// </summary>
        public void CloseMsgBox(uint bindId)
        {
            for (int i = 0; i < this._msgBoxDatas.Count; i++)
            {
                MsgBoxData data = this._msgBoxDatas[i];
                if (data.Id != bindId)
                {
                    continue;
                }
                UIPrefabClass prefabClass = data.PrefabClass;
                UIResourceService.DisposePrefabClass<UIPrefabClass>(ref prefabClass);
                data.Handler = null;
                data.Id = 0;
                data.PrefabClass = null;
                // MsgBoxData is a struct, so the cleared copy must be stored back or the list
                // keeps the old Id and PrefabClass.
                this._msgBoxDatas[i] = data;
                break;
            }
            this.CleanMsgBoxData();
        }

        /// <summary>
        /// Removes entries whose Handler is null and whose Id is 0, which is the state both release
        /// paths leave. It walks backwards so that RemoveAt cannot shift an unvisited entry into
        /// the current index. Example: with ids 1, 2 and 3 and id 2 released, ids 1 and 3 remain.
        /// </summary>
        private void CleanMsgBoxData()
        {
            for (int i = this._msgBoxDatas.Count - 1; i >= 0; i--)
            {
                MsgBoxData data = this._msgBoxDatas[i];
                if (data.Handler != null)
                {
                    continue;
                }
                MsgBoxData data2 = this._msgBoxDatas[i];
                if (data2.Id == 0)
                {
                    this._msgBoxDatas.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// Shows a box and returns its id, which callers pass to CloseMsgBox and which the handler
        /// receives on each click. Null or empty button captions fall back to the localized strings
        /// for the "Ok" and "Cancel" keys.
        /// </summary>
        public uint DoShowMsgBox(string title, string content, UIMsgBoxStyle style, UIMsgBoxDelegate handler, string confirmStr = null, string cancelStr = null, object usrData = null, bool isSysMsg = false)
        {
            MsgBoxData data = new MsgBoxData();
            if (string.IsNullOrEmpty(confirmStr))
            {
                confirmStr = Localize.GetString("Ok");
            }
            if (string.IsNullOrEmpty(cancelStr))
            {
                cancelStr = Localize.GetString("Cancel");
            }
            // Ids rise by one per box, so the first box after start or Uninitialize gets 1 and the
            // next gets 2.
            data.Id = this._currentId;
            this._currentId += 1;
            data.Handler = handler;
            data.isSysMsgBox = isSysMsg;
            data.UsrData = usrData;
            // isSysMsg picks the prefab type. Both types are bound to OnMsgBoxClicked with the new
            // id, and the entry is added even when creation returns null.
            if (!isSysMsg)
            {
                UIMsgBoxPrefabClass class2 = UIResourceService.CreatePrefabClass<UIMsgBoxPrefabClass>(true, null, 0, null);
                if (class2 != null)
                {
                    class2.RefreshUi(title, content, style, data.Id, new UnityEngine.Events.UnityAction<uint, UIMsgBoxClickIndex, UIMsgBoxPrefabClass>(this.OnMsgBoxClicked), confirmStr, cancelStr, null);
                }
                data.PrefabClass = class2;
            }
            else
            {
                UISystemMsgBoxPrefabClass class3 = UIResourceService.CreatePrefabClass<UISystemMsgBoxPrefabClass>(true, null, 0, null);
                if (class3 != null)
                {
                    class3.RefreshUi(title, content, style, data.Id, new UnityEngine.Events.UnityAction<uint, UIMsgBoxClickIndex, UIPrefabClass>(this.OnMsgBoxClicked), confirmStr, cancelStr);
                }
                data.PrefabClass = class3;
            }
            this._msgBoxDatas.Add(data);
            return data.Id;
        }

        /// <summary>
        /// Routes a click from either prefab type. The handler's bool result decides whether the
        /// box closes: true disposes the prefab and clears the entry, while false leaves the box
        /// open for more clicks. When there is no handler, any click closes the box.
        /// </summary>
        private void OnMsgBoxClicked(uint bindId, UIMsgBoxClickIndex index, UIPrefabClass msgBox)
        {
            for (int i = 0; i < this._msgBoxDatas.Count; i++)
            {
                MsgBoxData data = this._msgBoxDatas[i];
                if (data.Id == bindId)
                {
                    if (data.Handler != null)
                    {
                        if (data.Handler(data.Id, index, data.UsrData))
                        {
                            if (!data.isSysMsgBox)
                            {
                                // The cast matches the prefab type that DoShowMsgBox created for
                                // this entry's isSysMsgBox flag.
                                UIMsgBoxPrefabClass prefabClass = msgBox as UIMsgBoxPrefabClass;
                                UIResourceService.DisposePrefabClass<UIMsgBoxPrefabClass>(ref prefabClass);
                            }
                            else
                            {
                                UISystemMsgBoxPrefabClass class3 = msgBox as UISystemMsgBoxPrefabClass;
                                UIResourceService.DisposePrefabClass<UISystemMsgBoxPrefabClass>(ref class3);
                            }
                            data.Handler = null;
                            data.Id = 0;
                            data.PrefabClass = null;
                            this._msgBoxDatas[i] = data;
                            break;
                        }
                    }
                    else
                    {
                        if (!data.isSysMsgBox)
                        {
                            UIMsgBoxPrefabClass class4 = msgBox as UIMsgBoxPrefabClass;
                            UIResourceService.DisposePrefabClass<UIMsgBoxPrefabClass>(ref class4);
                        }
                        else
                        {
                            UISystemMsgBoxPrefabClass class5 = msgBox as UISystemMsgBoxPrefabClass;
                            UIResourceService.DisposePrefabClass<UISystemMsgBoxPrefabClass>(ref class5);
                        }
                        data.Id = 0;
                        data.PrefabClass = null;
                        this._msgBoxDatas[i] = data;
                        break;
                    }
                }
                this._msgBoxDatas[i] = data;
            }
            this.CleanMsgBoxData();
        }

        public bool Initialize() => 
            true;

        public void Uninitialize()
        {
            this._currentId = 1;
            this._msgBoxDatas.Clear();
        }

        /// <summary>
        /// Per-box record. An Id of 0 together with a null Handler marks an entry that
        /// CleanMsgBoxData will remove.
        /// </summary>
        private struct MsgBoxData
        {
            public uint Id;
            public UIMsgBoxDelegate Handler;
            public bool isSysMsgBox;
            public object UsrData;
            public UIPrefabClass PrefabClass;
        }
    }
}
