/*
 * Drives the system message box prefab. It works like the normal one, but it has no tips label and
 * one extra way to close. On initialize it subscribes to the SystemMsgBoxClose event, and when
 * that event arrives it asks UICommonService to close the box bound to its own id. On uninitialize
 * it unsubscribes. Clicks on confirm, cancel and close report the bound id, the button and this
 * instance to the handler set by RefreshUi, and the bindId property exposes the same id.
 */
namespace Assets.Scripts.Framework.UI.MsgBox
{
    using Assets.Plugins.Common;
    using Assets.Scripts.Framework.EventService;
    using Assets.Scripts.Logic.Declare;
    using UnityEngine;
    using UnityEngine.Events;

    public class UISystemMsgBoxPrefabClass : UIPrefabClass
    {
        /// <summary>
        /// Typed with UIPrefabClass, so UIMsgBox's OnMsgBoxClicked binds directly. UIMsgBox casts
        /// the instance back to this type when disposing it.
        /// </summary>
        private UnityAction<uint, UIMsgBoxClickIndex, UIPrefabClass> _handler;
        /// <summary>
        /// Id reported on clicks and used to close this box when the SystemMsgBoxClose event
        /// arrives. RefreshUi sets it.
        /// </summary>
        private uint _bindId = 1;
        private UILabel _titleLabel;
        private UILabel _contentLabel;
        private UILabel _confirmLabel;
        private UILabel _cancelLabel;
        private GameObject _confirmBtnGo;
        private GameObject _cancelBtnGo;
        private UIGrid _buttonTable;
        private CMTweener _tweener;
        private GameObject _closeBtnGo;
        /// <summary>
        /// Element indexes into the prefab. OnResourceLoaded uses the same numbers as literals, so
        /// the two must change together.
        /// </summary>
        private const int ElementIndexTitleLabel = 0;
        private const int ElementIndexContentLabel = 1;
        private const int ElementIndexConfirmLabel = 2;
        private const int ElementIndexCancelLabel = 3;
        private const int ElementIndexConfirmBtn = 4;
        private const int ElementIndexCancelBtn = 5;
        private const int ElementIndexBtnTable = 6;
        private const int ElementIndexTweener = 7;
        private const int ElementIndexCloseBtn = 8;

        /// <summary>
        /// Invoked through EventService once OnInitialize has registered it by name. Every open
        /// system box receives the event, and each one closes only the box bound to its own id. The
        /// cast assumes the event carries a SystemMsgBoxCloseArg. The service is called only while
        /// its singleton reports itself valid.
        /// </summary>
        private void HandleSystemMsgBoxClose(EventArg arg)
        {
            EventDeclare.SystemMsgBoxCloseArg arg2 = (EventDeclare.SystemMsgBoxCloseArg) arg;
            if (Singleton<UICommonService>.IsValidate())
            {
                Singleton<UICommonService>.GetInstance().CloseMsgBox(this._bindId);
            }
        }

        public override string GetPath() => 
            "UIPrefab/NeverUnload/UISystemMsgBox";

        protected override void OnResourceLoaded()
        {
            // Elements 4, 5 and 8 serve both as buttons hooked here and as objects that RefreshUi
            // shows or hides.
            UIButton component = base.GetComponent<UIButton>(4);
            if (null != component)
            {
                EventDelegate.Add(component.onClick, new EventDelegate.Callback(this.OnConfirmBtnClick));
            }
            UIButton button2 = base.GetComponent<UIButton>(5);
            if (null != button2)
            {
                EventDelegate.Add(button2.onClick, new EventDelegate.Callback(this.OnCancelBtnClick));
            }
            UIButton button3 = base.GetComponent<UIButton>(8);
            if (null != button3)
            {
                EventDelegate.Add(button3.onClick, new EventDelegate.Callback(this.OnCloseBtnClick));
            }
            this._titleLabel = base.GetComponent<UILabel>(0);
            this._contentLabel = base.GetComponent<UILabel>(1);
            this._confirmLabel = base.GetComponent<UILabel>(2);
            this._cancelLabel = base.GetComponent<UILabel>(3);
            this._buttonTable = base.GetComponent<UIGrid>(6);
            this._confirmBtnGo = base.GetGameObject(4);
            this._cancelBtnGo = base.GetGameObject(5);
            this._tweener = base.GetComponent<CMTweener>(7);
            this._closeBtnGo = base.GetGameObject(8);
        }

        /// <summary>
        /// Clears the cached references and the handler, so clicks after unloading call nothing.
        /// </summary>
        protected override void OnResourceUnLoaded()
        {
            this._titleLabel = null;
            this._cancelLabel = null;
            this._confirmLabel = null;
            this._contentLabel = null;
            this._buttonTable = null;
            this._confirmBtnGo = null;
            this._cancelBtnGo = null;
            this._handler = null;
            this._tweener = null;
            this._closeBtnGo = null;
        }

        /// <summary>
        /// EventService receives the handler as a method name string, so renaming
        /// HandleSystemMsgBoxClose would break the link. This subscription is undone in
        /// OnUninitialize.
        /// </summary>
        protected override void OnInitialize(object parameter)
        {
            Singleton<EventService>.GetInstance().AddEventHandler(EventId.SystemMsgBoxClose, this, "HandleSystemMsgBoxClose");
            if (base.RootGo != null)
            {
                base.RootGo.ExtSetActive(true);
            }
            if (this._tweener != null)
            {
                this._tweener.Play(null, null, -1, 0f);
            }
        }

        /// <summary>
        /// Removes every handler this instance registered, so a released box no longer reacts to
        /// SystemMsgBoxClose.
        /// </summary>
        protected override void OnUninitialize()
        {
            base.OnUninitialize();
            Singleton<EventService>.GetInstance().RemoveEventHandler(this);
        }

        /// <summary>
        /// Each click callback does nothing until RefreshUi sets a handler.
        /// </summary>
        private void OnConfirmBtnClick()
        {
            if (this._handler != null)
            {
                this._handler(this._bindId, UIMsgBoxClickIndex.Confirm, this);
            }
        }

        private void OnCancelBtnClick()
        {
            if (this._handler != null)
            {
                this._handler(this._bindId, UIMsgBoxClickIndex.Cancel, this);
            }
        }

        private void OnCloseBtnClick()
        {
            if (this._handler != null)
            {
                this._handler(this._bindId, UIMsgBoxClickIndex.Close, this);
            }
        }

        /// <summary>
        /// Same as the normal box's RefreshUi without the tips text: it binds the id and handler,
        /// fills whichever labels loaded and applies the style. ConformAndCancel shows confirm and
        /// cancel, JustConfirm shows confirm only, and any other style shows all three. Nothing
        /// changes unless all three button objects exist.
        /// </summary>
        public void RefreshUi(string title, string content, UIMsgBoxStyle style, uint bindId, UnityAction<uint, UIMsgBoxClickIndex, UIPrefabClass> handler, string confirmStr = null, string cancelStr = null)
        {
            this._bindId = bindId;
            this._handler = handler;
            if (this._titleLabel != null)
            {
                this._titleLabel.text = title;
            }
            if (this._contentLabel != null)
            {
                this._contentLabel.text = content;
            }
            if (this._confirmLabel != null)
            {
                this._confirmLabel.text = confirmStr;
            }
            if (this._cancelLabel != null)
            {
                this._cancelLabel.text = cancelStr;
            }
            if (style == UIMsgBoxStyle.ConformAndCancel)
            {
                if ((((this._confirmBtnGo != null) && (this._cancelBtnGo != null)) && (this._closeBtnGo != null)))
                {
                    this._confirmBtnGo.ExtSetActive(true);
                    this._cancelBtnGo.ExtSetActive(true);
                    this._closeBtnGo.ExtSetActive(false);
                }
            }
            else if (style == UIMsgBoxStyle.JustConfirm)
            {
                if (((this._confirmBtnGo && this._cancelBtnGo) && this._closeBtnGo))
                {
                    this._cancelBtnGo.ExtSetActive(false);
                    this._confirmBtnGo.ExtSetActive(true);
                    this._closeBtnGo.ExtSetActive(false);
                }
            }
            else if (((this._confirmBtnGo && this._cancelBtnGo) && this._closeBtnGo))
            {
                this._cancelBtnGo.ExtSetActive(true);
                this._confirmBtnGo.ExtSetActive(true);
                this._closeBtnGo.ExtSetActive(true);
            }
            // Makes the grid lay out the buttons again after their visibility changed.
            if (this._buttonTable != null)
            {
                this._buttonTable.repositionNow = true;
            }
        }

        /// <summary>
        /// Read-only view of the bound id. It is 1 until RefreshUi runs.
        /// </summary>
        public uint bindId =>
            this._bindId;
    }
}
