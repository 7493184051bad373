/*
 * Wraps a loading overlay as a UKLoadingView record tagged with this object's ObjectId, plus a
 * UKLoadingViewMethod that holds pending one-shot commands. Each property setter converts its
 * value through AViewUtils into the record and keeps the original in a private field, so getters
 * return the last value assigned rather than anything read back. The Set* methods fill fields of
 * the lazily created viewMethod, and UpdateUI hands both to the base class under the LoadingView
 * target type.
 */
using UnityKit;

namespace Brivanix.Map
{
    /// <summary>
    /// Loading overlay whose properties mirror into a UKLoadingView snapshot, while the Set*
    /// methods stage one-off changes in the base class's viewMethod, which UpdateUI sends.
    /// </summary>
    public class ALoadingView : AView<UKLoadingViewMethod>, IAViewObject, IALoadingView
    {
        /// <summary>
        /// Backing fields cache what the property setters received. The Set* methods never touch
        /// them, so a staged SetRect leaves Rect unchanged.
        /// </summary>
        private int zIndex;
        private ARect rect;
        private bool invisible;
        private AColor backgroudColor;

        private AImage loadingImage;
        private ASize imageSize;
        private int animationDuration;

        public ALoadingView()
        {
            // The record must exist before any property setter runs, since every setter writes
            // into it. Its id is taken from ObjectId.
            this.UKLoadingView = new UKLoadingView();
            this.UKLoadingView.id = new UKInt() { val = (int)ObjectId };
        }

        public int ZIndex
        {
            get
            {
                return this.zIndex;
            }
            set
            {
                this.UKLoadingView.zIndex = new UKInt() { val = value };
                this.zIndex = value;
            }
        }

        public ARect Rect
        {
            get
            {
                return rect;
            }
            set
            {
                this.UKLoadingView.rect = AViewUtils.ConvertToUKRect(value);
                this.rect = value;
            }
        }

        public bool Invisible
        {
            get
            {
                return this.invisible;
            }
            set
            {
                this.UKLoadingView.invisible = new UKBool() { val = value };
                this.invisible = value;
            }
        }

        public AColor BackgroundColor
        {
            get
            {
                return this.backgroudColor;
            }
            set
            {
                this.UKLoadingView.backgroundColor = AViewUtils.ConvertToUKColor(value);
                this.backgroudColor = value;
            }
        }

        public AImage LoadingImage
        {
            get
            {
                return this.loadingImage;
            }
            set
            {
                this.UKLoadingView.loadingImage = AViewUtils.ConvertToUKImage(value);
                this.loadingImage = value;
            }
        }

        public ASize ImageSize
        {
            get
            {
                return this.imageSize;
            }
            set
            {
                this.UKLoadingView.imageSize = AViewUtils.ConvertToUKSize(value);
                this.imageSize = value;
            }
        }

        public int AnimationDuration
        {
            get
            {
                return this.animationDuration;
            }
            set
            {
                this.UKLoadingView.animationDuration = new UKInt() { val = value };
                this.animationDuration = value;
            }
        }

        public UKLoadingView UKLoadingView { get; private set; }

        /// <summary>
        /// Staged changes go into the base class's viewMethod, and
        /// nothing here calls UpdateUI after staging.
        /// </summary>
        public void SetRect(ARect rect)
        {
            // viewMethod is created on first use, so the three Set* methods can be called in any
            // order. Each one fills only its own field of the shared pending object.
            if (this.viewMethod == null)
            {
                this.viewMethod = new UKLoadingViewMethod();
            }
            this.viewMethod.setRect = AViewUtils.ConvertToUKRect(rect);
        }

        public void SetInvisible(UKBool invisible)
        {
            if (this.viewMethod == null)
            {
                this.viewMethod = new UKLoadingViewMethod();
            }
            // Unlike the other two Set* methods, this value is stored as given, with no AViewUtils
            // conversion.
            this.viewMethod.setInvisible = invisible;
        }

        public void SetBackgroundColor(AColor backgroundColor)
        {
            if (this.viewMethod == null)
            {
                this.viewMethod = new UKLoadingViewMethod();
            }
            this.viewMethod.setBackgroundColor = AViewUtils.ConvertToUKColor( backgroundColor);
        }

        public void UpdateUI()
        {
            // Selects the LoadingView target type for the base-class UpdateUI overload, which
            // sends the staged changes.
            this.UpdateUI(UKTargetType.LoadingView);
        }
    }
}
