/*
 * Wraps a text label. Each property setter converts its value into the UKLabel record and caches
 * the original in a private field for the getter: colors, rect and font go through AViewUtils,
 * enums become their int values, and text is wrapped in UKString. The Set methods instead write
 * into one lazily created UKLabelMethod record and call the base UpdateUI with the Label target
 * type. Properties therefore hold the label's stored state, while Set calls send single changes
 * without altering what the getters return.
 */
using XLua;
using UnityKit;
using UnityEngine;
using UnityEngine.UI;

namespace Brivanix.Map
{
    #region 标签(ALabel提供的特性) 类

    /// <summary>
    /// 标签(ALabel提供的特性) 类
    /// </summary>
    public class ALabel : AView<UKLabelMethod>, IAViewObject, IALabel
    {
        /// <summary>
        /// State record for the label; the constructor sets its id from ObjectId, and each property
        /// setter writes its converted value here.
        /// </summary>
        public UKLabel UKLabel;

        private int zIndex;
        private ARect rect;
        private bool invisible;
        private AColor backgroudColor;

        private string text;
        private AFont font;
        private ATextAlignment textAlignment;
        private AEllipsis ellipsis;
        private AColor textColor;
        private AColor highlightedTextColor;

        #region 构造方法
        public ALabel()
        {
            UKLabel = new UKLabel();
            this.UKLabel.id = new UKInt { val = (int)base.ObjectId };
        }
        #endregion

        #region 属性
        /// <summary>
        /// 视图的zindex
        /// </summary>
        public int ZIndex
        {
            get { return zIndex; }
            set
            {
                // None of the property setters calls UpdateUI; they only change UKLabel and the
                // cached field.
                UKLabel.zIndex = new UKInt { val = value };
                zIndex = value;
            }
        }
        /// <summary>
        /// 视图的矩形信息（位置信息），这项属性将会影响视图在屏幕中显示的位置。
        /// </summary>
        public ARect Rect
        {
            get { return rect; }
            set
            {
                UKLabel.rect = AViewUtils.ConvertToUKRect(value);
                rect = value;
            }
        }
        /// <summary>
        /// 视图是否可见
        /// </summary>
        public bool Invisible
        {
            get { return invisible; }
            set
            {
                UKLabel.invisible = new UKBool { val = value };
                invisible = value;
            }
        }
        /// <summary>
        /// 视图的背景色
        /// </summary>
        public AColor BackgroundColor
        {
            get { return backgroudColor; }
            set
            {
                UKLabel.backgroundColor = AViewUtils.ConvertToUKColor(value);
                backgroudColor = value;
            }
        }

        /// <summary>
        /// 文本标签显示的文本内容。
        /// </summary>
        public string Text
        {
            get { return text; }
            set
            {
                // A null text is passed through unchanged inside the UKString wrapper.
                UKLabel.text = new UKString { val = value };
                text = value;
            }
        }
        /// <summary>
        /// 文本标签显示的文字字体。
        /// </summary>
        public AFont Font
        {
            get { return font; }
            set
            {
                UKLabel.font = AViewUtils.ConvertToUKFont(value);
                font = value;
            }
        }
        /// <summary>
        /// 文本标签显示的文本内容对齐方式。
        /// </summary>
        public ATextAlignment TextAlignment
        {
            get { return textAlignment; }
            set
            {
                // The record stores the enum's underlying int, so renumbering ATextAlignment
                // members changes the value written here.
                UKLabel.textAlignment = (int)value;
                textAlignment = value;
            }
        }
        /// <summary>
        /// 文本标签显示的文本内容当超出视图范围时的切割方式、忽略模式。
        /// </summary>
        public AEllipsis Ellipsis
        {
            get { return ellipsis; }
            set
            {
                // Uses the same int conversion as TextAlignment, applied to AEllipsis.
                UKLabel.ellipsis = (int)value;
                ellipsis = value;
            }
        }
        /// <summary>
        /// 文本标签显示的文本内容字体颜色。
        /// </summary>
        public AColor TextColor
        {
            get { return textColor; }
            set
            {
                UKLabel.textColor = AViewUtils.ConvertToUKColor(value);
                textColor = value;
            }
        }
        /// <summary>
        /// 标签视图高亮状态下的文本内容字体颜色。
        /// </summary>
        public AColor HighlightedTextColor
        {
            get { return highlightedTextColor; }
            set
            {
                // Highlighted text color has no Set method in this class; this property is the
                // only way to change it.
                UKLabel.highlightedTextColor = AViewUtils.ConvertToUKColor(value);
                highlightedTextColor = value;
            }
        }
        #endregion

        #region 方法
        public void SetRect(ARect rect)
        {
            if (this.viewMethod == null)
            {
                // The record is created on first use and then reused, so each Set call assigns one
                // more field on the same UKLabelMethod instance before calling UpdateUI.
                this.viewMethod = new UKLabelMethod();
            }
            this.viewMethod.setRect = AViewUtils.ConvertToUKRect(rect);
            UpdateUI();
        }

        public void SetInvisible(bool invisible)
        {
            if (this.viewMethod == null)
            {
                this.viewMethod = new UKLabelMethod();
            }
            this.viewMethod.setInvisible = new UKBool { val = invisible };
            UpdateUI();
        }

        public void SetBackgroundColor(AColor backgroundColor)
        {
            if (this.viewMethod == null)
            {
                this.viewMethod = new UKLabelMethod();
            }
            this.viewMethod.setBackgroundColor = AViewUtils.ConvertToUKColor(backgroundColor);
            UpdateUI();
        }

        /// <summary>
        /// 设置文本标签显示的文本内容
        /// </summary>
        public void SetText(string text)
        {
            if (this.viewMethod == null)
            {
                this.viewMethod = new UKLabelMethod();
            }
            // SetText does not update the text field or UKLabel.text, so the Text getter keeps the
            // last value assigned through the property. The other Set methods here behave the same
            // way for their own fields.
            this.viewMethod.setText = new UKString { val = text };
            UpdateUI();
        }

        /// <summary>
        /// 设置文本标签显示的文本内容字体颜色
        /// </summary>
        public void SetTextColor(AColor color)
        {
            if (this.viewMethod == null)
            {
                this.viewMethod = new UKLabelMethod();
            }
            this.viewMethod.setTextColor = AViewUtils.ConvertToUKColor(color);
            UpdateUI();
        }

        /// <summary>
        /// 设置显示的字体属性
        /// </summary>
        public void SetFont(AFont font)
        {
            if (this.viewMethod == null)
            {
                this.viewMethod = new UKLabelMethod();
            }
            // The font goes through the same AViewUtils.ConvertToUKFont conversion as the Font
            // property.
            this.viewMethod.setFont = AViewUtils.ConvertToUKFont(font);
            UpdateUI();
        }

        /// <summary>
        /// 设置文本内容对齐方式
        /// </summary>
        public void SetTextAlignment(ATextAlignment alignment)
        {
            if (this.viewMethod == null)
            {
                this.viewMethod = new UKLabelMethod();
            }
            // This uses the same int conversion as the TextAlignment property, so both paths write
            // the same number for a given alignment.
            this.viewMethod.setTextAlignment = (int)alignment;
            UpdateUI();
        }

        /// <summary>
        /// 设置当文本内容超出视图范围时的忽略模式
        /// </summary>
        public void SetEllipsis(AEllipsis ellipsis)
        {
            if (this.viewMethod == null)
            {
                this.viewMethod = new UKLabelMethod();
            }
            this.viewMethod.setEllipsis = (int)ellipsis;
            UpdateUI();
        }

        /// <summary>
        /// 更新关联MonoBehaviour对象
        /// </summary>
        public void UpdateUI()
        {
            // Every Set method in this class ends with this call, which forwards to the base
            // UpdateUI with the Label target type.
            UpdateUI(UKTargetType.Label);
        }
        #endregion
    }

    #endregion
}
