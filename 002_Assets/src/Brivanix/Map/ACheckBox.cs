/*
 * Wraps a checkbox view in two records. Property setters write each value into the UKCheckBox
 * record and cache it in a private field. The Set methods instead fill a separate UKCheckBoxMethod
 * record and pass it to the base UpdateUI with the CheckBox target type. Value-change callbacks
 * live in AViewManager's shared ValueChangedCallbacks table, keyed by ObjectId. The static
 * CheckBoxClicked looks a callback up by the id it receives and invokes it.
 */
using System.Collections.Generic;
using XLua;
using UnityKit;
using UnityEngine;
using UnityEngine.UI;

namespace Brivanix.Map
{
    #region 模拟按钮(ACheckBox提供的特性) 类

    /// <summary>
    /// 模拟按钮
    /// 模拟按钮（ACheckBox提供的特性）
    /// </summary>
    public class ACheckBox : AView<UKCheckBoxMethod>, IAViewObject, IACheckBox
    {
        /// <summary>
        /// State record for this checkbox; the constructor sets its id from ObjectId, and every
        /// property setter writes its value here as well as into the matching private field.
        /// </summary>
        public UKCheckBox UKCheckBox;

        private int zIndex;
        private ARect rect;
        private bool invisible;
        private AColor backgroudColor;

        private IAImageView backgroundImageView;
        private IAImageView uncheckedImageView;
        private IAImageView checkedImageView;
        private bool isChecked;

        #region 构造方法
        public ACheckBox()
        {
            UKCheckBox = new UKCheckBox();
            // ObjectId is narrowed to int to fit UKInt; the same ObjectId keys this checkbox's
            // entry in the callback table.
            this.UKCheckBox.id = new UKInt { val = (int)base.ObjectId };
        }
        #endregion

        #region 属性
        public int ZIndex
        {
            get { return zIndex; }
            set
            {
                UKCheckBox.zIndex = new UKInt { val = value };
                zIndex = value;
            }
        }
        public ARect Rect
        {
            get { return rect; }
            set
            {
                UKCheckBox.rect = AViewUtils.ConvertToUKRect(value);
                rect = value;
            }
        }
        public bool Invisible
        {
            get { return invisible; }
            set
            {
                UKCheckBox.invisible = new UKBool { val = value };
                invisible = value;
            }
        }
        public AColor BackgroundColor
        {
            get { return backgroudColor; }
            set
            {
                UKCheckBox.backgroundColor = AViewUtils.ConvertToUKColor(value);
                backgroudColor = value;
            }
        }

        public IAImageView BackgroundImageView
        {
            get { return backgroundImageView; }
            set
            {
                // The value must be an AImageView: any other IAImageView implementation makes the
                // cast throw InvalidCastException, and null makes the member access throw
                // NullReferenceException. The two image view setters below behave the same way.
                UKCheckBox.backgroundImageView = ((AImageView)value).UKImageView;
                backgroundImageView = value;
            }
        }
        public IAImageView UncheckedImageView
        {
            get { return uncheckedImageView; }
            set
            {
                UKCheckBox.uncheckedImageView = ((AImageView)value).UKImageView;
                uncheckedImageView = value;
            }
        }
        public IAImageView CheckedImageView
        {
            get { return checkedImageView; }
            set
            {
                UKCheckBox.checkedImageView = ((AImageView)value).UKImageView;
                checkedImageView = value;
            }
        }
        public bool IsChecked
        {
            get { return isChecked; }
            set
            {
                UKCheckBox.isChecked = new UKBool { val = value };
                isChecked = value;
            }
        }
        #endregion

        #region 方法
        /// <summary>
        /// 设置状态为选中或非选中
        /// </summary>
        public void SetChecked(bool isCheck)
        {
            // The method record is created on first use and then reused, so later Set calls on
            // this checkbox assign fields on the same UKCheckBoxMethod instance.
            if (this.viewMethod == null)
            {
                this.viewMethod = new UKCheckBoxMethod();
            }
            this.viewMethod.setChecked = new UKBool { val = isCheck };
            // Unlike the IsChecked setter, this leaves the isChecked field and
            // UKCheckBox.isChecked untouched, so the IsChecked getter keeps returning the last
            // value assigned through the property.
            this.UpdateUI();
        }

        /// <summary>
        /// 改变选中状态回调函数
        /// </summary>
        public void AddValueChangedCallback(CheckBoxValueChangedDelegate callback)
        {
            // The key is this checkbox's ObjectId, which is the id CheckBoxClicked must receive
            // for this callback to fire.
            AViewManager.Instance.ValueChangedCallbacks.Add(this.ObjectId, callback);
        }

        /// <summary>
        /// 移除改变选中状态回调函数
        /// </summary>
        public void RemoveValueChangedCallback()
        {
            // The ContainsKey guard makes removal a no-op when nothing is registered for this id.
            if (AViewManager.Instance.ValueChangedCallbacks.ContainsKey(this.ObjectId))
            {
                AViewManager.Instance.ValueChangedCallbacks.Remove(this.ObjectId);
            }
        }

        public void SetRect(ARect rect)
        {
            if (this.viewMethod == null)
            {
                this.viewMethod = new UKCheckBoxMethod();
            }
            // As with SetChecked, neither the cached rect field nor UKCheckBox.rect changes; only
            // the method record carries the new rectangle.
            this.viewMethod.setRect = AViewUtils.ConvertToUKRect(rect);
            UpdateUI();
        }

        public void SetInvisible(bool invisible)
        {
            if (this.viewMethod == null)
            {
                this.viewMethod = new UKCheckBoxMethod();
            }
            this.viewMethod.setInvisible = new UKBool { val = invisible };
            UpdateUI();
        }

        public void SetBackgroundColor(AColor backgroundColor)
        {
            if (this.viewMethod == null)
            {
                this.viewMethod = new UKCheckBoxMethod();
            }
            this.viewMethod.setBackgroundColor = AViewUtils.ConvertToUKColor(backgroundColor);
            UpdateUI();
        }

        /// <summary>
        /// 更新关联MonoBehaviour对象
        /// </summary>
        public void UpdateUI()
        {
            // Every Set method in this class ends with this call, which forwards to the base
            // UpdateUI with the CheckBox target type.
            UpdateUI(UKTargetType.CheckBox);
        }

        /// <summary>
        /// lua侧点击了checkbox
        /// </summary>
        public static void CheckBoxClicked(ulong id, bool isCheck)
        {
            // When the id has an entry, the stored value is cast back to
            // CheckBoxValueChangedDelegate and called with the new state. A null entry is skipped
            // without logging, and an unknown id only writes a log message.
            if (AViewManager.Instance.ValueChangedCallbacks.ContainsKey(id))
            {
                CheckBoxValueChangedDelegate callback = (CheckBoxValueChangedDelegate)AViewManager.Instance.ValueChangedCallbacks[id];
                if (callback != null)
                {
                    callback(isCheck);
                }
            }
            else
            {
                Debug.Log("ObjectID:" + id + " hasnt add callback!");
            }
        }
        #endregion
    }

    #endregion
}
