/*
 * Wraps an image view in the same two-record pattern. Property setters mirror each value into the
 * UKImageView record and a private field. The Set methods fill a lazily created UKImageViewMethod
 * record and call the base UpdateUI with the ImageView target type. ACheckBox's image view setters
 * read the public UKImageView field when an AImageView is assigned to them.
 */
using XLua;
using UnityKit;
using UnityEngine;
using UnityEngine.UI;

namespace Brivanix.Map
{
    #region 图片(AImageView提供的特性) 类

    /// <summary>
    /// 图片(AImageView提供的特性) 类
    /// </summary>
    public class AImageView : AView<UKImageViewMethod>, IAViewObject, IAImageView
    {
        /// <summary>
        /// This field is public because ACheckBox copies the reference into its own record when
        /// this view is assigned as one of its image views.
        /// </summary>
        public UKImageView UKImageView;

        private int zIndex;
        private ARect rect;
        private bool invisible;
        private AColor backgroudColor;
        private AImage image;

        #region 构造方法
        public AImageView()
        {
            UKImageView = new UKImageView();
            // The record id comes from ObjectId, narrowed to int to fit UKInt.
            this.UKImageView.id = new UKInt { val = (int)base.ObjectId };
        }
        #endregion

        #region 属性
        public int ZIndex
        {
            get { return zIndex; }
            set
            {
                UKImageView.zIndex = new UKInt { val = value };
                zIndex = value;
            }
        }
        public ARect Rect
        {
            get { return rect; }
            set
            {
                UKImageView.rect = AViewUtils.ConvertToUKRect(value);
                rect = value;
            }
        }
        public bool Invisible
        {
            get { return invisible; }
            set
            {
                UKImageView.invisible = new UKBool { val = value };
                invisible = value;
            }
        }
        public AColor BackgroundColor
        {
            get { return backgroudColor; }
            set
            {
                UKImageView.backgroundColor = AViewUtils.ConvertToUKColor(value);
                backgroudColor = value;
            }
        }

        public AImage Image
        {
            get { return image; }
            set
            {
                // Only the converted UKImage goes into the record, while the original AImage is
                // kept in the image field for the getter. Assigning this property does not call
                // UpdateUI.
                UKImageView.image = AViewUtils.ConvertToUKImage(value);
                image = value;
            }
        }
        #endregion

        #region 方法
        public void SetRect(ARect rect)
        {
            if (this.viewMethod == null)
            {
                // The record is created on first use and reused by later Set calls on this view.
                this.viewMethod = new UKImageViewMethod();
            }
            this.viewMethod.setRect = AViewUtils.ConvertToUKRect(rect);
            UpdateUI();
        }

        public void SetInvisible(bool invisible)
        {
            if (this.viewMethod == null)
            {
                this.viewMethod = new UKImageViewMethod();
            }
            this.viewMethod.setInvisible = new UKBool { val = invisible };
            UpdateUI();
        }

        public void SetBackgroundColor(AColor backgroundColor)
        {
            if (this.viewMethod == null)
            {
                this.viewMethod = new UKImageViewMethod();
            }
            this.viewMethod.setBackgroundColor = AViewUtils.ConvertToUKColor(backgroundColor);
            UpdateUI();
        }

        public void SetImage(AImage image)
        {
            if (this.viewMethod == null)
            {
                this.viewMethod = new UKImageViewMethod();
            }
            this.viewMethod.setImage = AViewUtils.ConvertToUKImage(image);
            // SetImage leaves both the image field and UKImageView.image unchanged, so the Image
            // getter still reports the last value assigned through the property.
            UpdateUI();
        }

        /// <summary>
        /// 更新关联MonoBehaviour对象
        /// </summary>
        public void UpdateUI()
        {
            UpdateUI(UKTargetType.ImageView);
        }
        #endregion
    }

    #endregion
}
