/*
 * Wraps a native-side button described by a UKButton record. Property setters write a converted
 * value into that record and cache the original so getters return it without reading back; the Set
 * methods instead fill a lazily created UKButtonMethod and push it at once through UpdateUI with
 * the Button target type. Click handling goes through AViewManager's callback table keyed by
 * object id: instances add or remove their entry, and the static ButtonClicked looks up the entry
 * by id and invokes it.
 */
using UnityEngine;
using UnityKit;

namespace Brivanix.Map
{
	public class AButton:AView<UKButtonMethod>,IAViewObject,IAButton
	{
		/// <summary>
		/// Each property below follows the same pattern: the setter writes a UK-typed copy into
		/// UKButton and keeps the A-typed value in a field that the getter returns.
		/// </summary>
		private int zIndex;
		public int ZIndex
		{
			set{
				UKButton.zIndex = new UKInt(){ val = value};
				this.zIndex = value;
			}
			get{
                return zIndex;
			}
		}

		private ARect rect;
		public ARect Rect
		{
			set{
				UKButton.rect = AViewUtils.ConvertToUKRect(value);
				this.rect = value;
			}
			get{
                return rect;
			}
		}

		private bool invisible=false;
		public bool Invisible
		{
			set{
				UKButton.invisible = new UKBool(){ val = value};
				this.invisible = value;
			}
			get{
                return invisible;
			}
		}

		private AColor backgroudColor;
		public AColor BackgroundColor
		{
			set{
				UKButton.backgroundColor = AViewUtils.ConvertToUKColor(value);
				this.backgroudColor = value;
			}
			get{
                return backgroudColor;
			}
		}

		private string text;
		public string Text
		{
			set{
				UKButton.text = new UKString(){ val = value};
				this.text = value;
			}
			get{
                return text;
			}
		}

		private AFont font;
		public AFont Font
		{
			set{
				UKButton.font = AViewUtils.ConvertToUKFont(value);
				this.font = value;
			}
			get{
                return font;
			}
		}

		private ATextAlignment textAlignment;
		public ATextAlignment TextAlignment
		{
			set{
				// The enum is stored as its integer value, so the enum's values must match those
				// expected on the UK side; the same holds for ellipsis below.
				UKButton.textAlignment = (int)value;
				this.textAlignment = value;
			}
			get{
                return textAlignment;
			}
		}

        private AEllipsis ellipsis;
		public AEllipsis Ellipsis
        {
            set
            {
                UKButton.ellipsis = (int)value;
                this.ellipsis = value;
            }
            get
            {
                return ellipsis;
            }
        }

		private bool disabled;
		public bool Disabled
        {
            set
            {
                UKButton.disabled = new UKBool() { val = value };
                this.disabled = value;
            }
            get
            {
                return disabled;
            }
        }

		private ATriStateColor textColor;
		public ATriStateColor TextColor
		{
			set{
				UKButton.textColor = AViewUtils.ConvertToUKTriStateColor(value);
				this.textColor = value;
			}
			get{
                return textColor;
			}
		}

		private ATriStateImage backgroundImage;
		public ATriStateImage BackgroundImage
		{
			set{
				UKButton.backgroundImage = AViewUtils.ConvertToUKTriStateImage(value);
				this.backgroundImage = value;
			}
			get{
                return backgroundImage;
			}
		}

		/// <summary>
		/// Holds the property values set so far; the constructor fills only its id.
		/// </summary>
		public UKButton UKButton;

		public AButton()
		{
			this.UKButton = new UKButton ();
			// The object id is narrowed to int for the native record, while ButtonClicked receives
			// it as ulong.
			UKButton.id = new UKInt (){val = (int)(this.ObjectId)};
		}

		public void AddClickedCallback (ButtonClickedDelegate callback)
        {
			// Registered under this button's ObjectId, the same key ButtonClicked receives when
			// the click comes back.
			AViewManager.Instance.ClickedCallbacks.Add(ObjectId, callback);
		}

		public void RemoveClickedCallback()
        {
            // Removing when no callback is registered does nothing.
            if (AViewManager.Instance.ClickedCallbacks.ContainsKey(ObjectId))
            {
                AViewManager.Instance.ClickedCallbacks.Remove(ObjectId);
            }
		}

		public void SetRect(ARect rect)
        {
			// Each Set method reuses the same method object, so fields set by earlier calls stay
			// on it and are sent again with every UpdateUI.
			if (viewMethod == null)
			{
				viewMethod = new UKButtonMethod ();
			}
			viewMethod.setRect = AViewUtils.ConvertToUKRect(rect);
			UpdateUI();
		}

		public void SetInvisible(bool invisible)
		{
			if (viewMethod == null)
			{
                viewMethod = new UKButtonMethod ();
			}
			viewMethod.setInvisible = new UKBool () {val = invisible};
			UpdateUI();
		}

		public void SetBackgroundColor(AColor backgroundColor)
		{
			if (viewMethod == null)
			{
				viewMethod = new UKButtonMethod ();
			}
			viewMethod.setBackgroundColor = AViewUtils.ConvertToUKColor(backgroundColor);
			UpdateUI();
		}

		public void SetText(string text)
		{
			if (viewMethod == null)
			{
                viewMethod = new UKButtonMethod ();
			}
			viewMethod.setText = new UKString () {val = text};
			UpdateUI();
		}

		public void SetEnabled(bool enable)
		{
			if (viewMethod == null)
			{
                viewMethod = new UKButtonMethod ();
			}
			viewMethod.setEnabled = new UKBool () {val = enable};
			UpdateUI();
		}

		public static IAButton Create()
		{
			return new AButton();
		}

		public void UpdateUI()
        {
			// Passes the Button target type so the base class routes the update to a button.
			base.UpdateUI (UKTargetType.Button);
		}

		#region click event

		public static void ButtonClicked(ulong id)
		{
			if (AViewManager.Instance.ClickedCallbacks.ContainsKey (id))
            {
				// A registered null callback is skipped without logging, while an id with no entry
				// is logged.
				ButtonClickedDelegate cb = (ButtonClickedDelegate)AViewManager.Instance.ClickedCallbacks[id];
				if (cb != null)
                {
					cb ();
				}
			} else {
				Debug.Log ("ObjectID:" + id + " hasnt add callback!");
			}
		}
		#endregion
	}

}
