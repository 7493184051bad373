/*
 * Drives one normal message box prefab. After the resource loads, it caches its labels, button
 * objects, grid and tweener by element index and hooks the three buttons to click callbacks.
 * RefreshUi then binds the box to an id and a handler, fills the texts and shows the buttons that
 * the style selects. Each click reports the bound id, the button that was hit and this instance to
 * the handler, which is how UIMsgBox finds and disposes the matching entry. Unloading clears the
 * cached references and the handler.
 */
namespace Assets.Scripts.Framework.UI.MsgBox
{
    using Assets.Plugins.Common;
    using UnityEngine;
    using UnityEngine.Events;

    public class UIMsgBoxPrefabClass : UIPrefabClass
    {
        /// <summary>
        /// Click receiver set by RefreshUi. UIMsgBox passes its OnMsgBoxClicked, whose
        /// UIPrefabClass parameter is accepted here through delegate parameter contravariance.
        /// </summary>
        private UnityAction<uint, UIMsgBoxClickIndex, UIMsgBoxPrefabClass> _handler;
        /// <summary>
        /// Id reported on every click. RefreshUi overwrites it with the id that UIMsgBox assigned.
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
        private UILabel _tipsLabel;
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
        private const int ElementIndexTipsLabel = 9;

        public override string GetPath() => 
            "UIPrefab/NeverUnload/Base/UIMsgBox";

        protected override void OnResourceLoaded()
        {
            // Elements 4, 5 and 8 are each read twice: here as a UIButton to hook the click, and
            // below as a GameObject so that RefreshUi can show or hide it.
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
            this._tipsLabel = base.GetComponent<UILabel>(9);
        }

        /// <summary>
        /// Clearing _handler as well means that clicks after unloading call nothing.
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
            this._tipsLabel = null;
        }

        /// <summary>
        /// Shows the root object and starts the tweener, if the prefab has one.
        /// </summary>
        protected override void OnInitialize(object parameter)
        {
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
        /// Confirm, cancel and close all work the same way: each does nothing until RefreshUi has
        /// set a handler.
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
        /// Needs OnResourceLoaded to have run first, because any label or button field that is
        /// still null is skipped. A null or empty tipsStr hides the tips label, which is always the
        /// case for UIMsgBox's call since it passes null.
        /// </summary>
        public void RefreshUi(string title, string content, UIMsgBoxStyle style, uint bindId, UnityAction<uint, UIMsgBoxClickIndex, UIMsgBoxPrefabClass> handler, string confirmStr = null, string cancelStr = null, string tipsStr = null)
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
            if (string.IsNullOrEmpty(tipsStr))
            {
                this._tipsLabel.gameObject.ExtSetActive(false);
            }
            else
            {
                this._tipsLabel.gameObject.ExtSetActive(true);
                this._tipsLabel.text = tipsStr;
            }
            // ConformAndCancel shows confirm and cancel, JustConfirm shows confirm only, and any
            // other style shows all three, including close. Visibility changes only when all three
            // button objects exist.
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
            // Makes the grid lay out its buttons again after their visibility changed.
            if (this._buttonTable != null)
            {
                this._buttonTable.repositionNow = true;
            }
        }
    }
}
