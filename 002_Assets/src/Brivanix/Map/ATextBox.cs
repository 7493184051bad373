/*
 * Mirrors a text box the same way as the table view. Each property setter keeps its value in a
 * local field and writes a converted copy into the UKTextBox descriptor. SetRect, SetInvisible and
 * SetBackgroundColor build a one-shot UKTextBoxMethod and send it through the inherited UpdateUI,
 * tagged as a TextBox target.
 */
using Wup.Jce;
using UnityKit;

namespace Brivanix.Map
{
    public class ATextBox : AView<UKTextBoxMethod>, IAViewObject, IATextBox
    {
        /// <summary>
        /// The descriptor must exist before any property is set, since every setter writes into it;
        /// its id is ObjectId narrowed to int.
        /// </summary>
        public ATextBox() : base()
        {
            UKTextBox = new UKTextBox();
            UKTextBox.id = new UKInt { val = (int)ObjectId };
        }

        public delegate void ClickedDelegate();



        private int zIndex = 0;
        public int ZIndex
        {
            get { return zIndex; }
            set
            {
                UKTextBox.zIndex = new UKInt { val = value };
                zIndex = value;
            }
        }

        private ARect rect;

        public ARect Rect
        {
            get { return rect; }
            set
            {
                UKTextBox.rect = AViewUtils.ConvertToUKRect(value);
                rect = value;
            }
        }

        private bool invisible = false;

        public bool Invisible
        {
            get { return invisible; }
            set
            {
                UKTextBox.invisible = new UKBool { val = value };
                invisible = value;
            }
        }

        private AColor backgroudColor;

        public AColor BackgroundColor
        {
            get { return backgroudColor; }
            set
            {
                UKTextBox.backgroundColor = AViewUtils.ConvertToUKColor(value);
                backgroudColor = value;
            }
        }

        private string text;

        public string Text
        {
            get { return text; }
            set
            {
                UKTextBox.text = new UKString { val = value };
                text = value;
            }
        }

        private AFont font;

        public AFont Font
        {
            get { return font; }
            set
            {
                UKTextBox.font = AViewUtils.ConvertToUKFont(value);
                font = value;
            }
        }

        private ATextAlignment textAlignment;

        public ATextAlignment TextAlignment
        {
            get { return textAlignment; }
            set
            {
                // The descriptor holds the alignment as the enum's underlying integer value, not
                // as the enum itself.
                UKTextBox.textAlignment = (int)value;
                textAlignment = value;
            }
        }

        private AColor textColor;

        public AColor TextColor
        {
            get { return textColor; }
            set
            {
                UKTextBox.textColor = AViewUtils.ConvertToUKColor(value);
                textColor = value;
            }
        }

        private UKTextBox ukTextBox;

        /// <summary>
        /// Only the constructor assigns it, so the descriptor keeps the same instance for the
        /// object's lifetime.
        /// </summary>
        public UKTextBox UKTextBox
        {
            get { return ukTextBox; }
            private set
            {
                ukTextBox = value;
            }
        }

        /// <summary>
        /// Creates the method struct if none is pending, sets its rect and sends it at once; the
        /// Rect property and the descriptor's rect stay as they were.
        /// </summary>
        public void SetRect(ARect rect)
        {
            if (viewMethod == null)
            {
                viewMethod = new UKTextBoxMethod();
            }

            viewMethod.setRect = AViewUtils.ConvertToUKRect(rect);
            UpdateUI();
        }

        public void SetInvisible(bool invisible)
        {
            if (viewMethod == null)
            {
                viewMethod = new UKTextBoxMethod();
            }

            viewMethod.setInvisible = new UKBool { val = invisible };
            UpdateUI();
        }

        public void SetBackgroundColor(AColor backgroundColor)
        {
            if (viewMethod == null)
            {
                viewMethod = new UKTextBoxMethod();
            }

            viewMethod.setBackgroundColor = AViewUtils.ConvertToUKColor(backgroundColor);
            UpdateUI();
        }

        /// <summary>
        /// Tags the send as a TextBox target; the tag is only written on the first UpdateUI, when
        /// the target buffer is built and cached.
        /// </summary>
        public void UpdateUI()
        {
            UpdateUI(UKTargetType.TextBox);
        }
    }
}
