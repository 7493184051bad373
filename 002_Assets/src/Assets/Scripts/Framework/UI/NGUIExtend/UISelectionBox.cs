/*
 * Shows one string at a time from Items in a label and lets left and right buttons step through
 * the list with wraparound, running onChange whenever a selection is applied. Start hooks up each
 * button's click, long-press and release events. A click steps once. A long press sets a hold flag
 * that Update turns into a repeated step every HoldOnInterval frames, until the button is released
 * or the component is disabled. Both SelectIndex and Value update the label and run the callbacks.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Assets.Scripts.Framework.UI.NGUIExtend
{
    [AddComponentMenu("NGUI/UI/Selection Box")]
    public class UISelectionBox : MonoBehaviour
    {
        private const int DefaultHoldOnInterval = 6;
        public UILabel Label;
        public UIEventTrigger ButtonLeft;
        public UIEventTrigger ButtonRight;
        /// <summary>
        /// Frames between repeated steps while a button is held; Start replaces zero or negative
        /// values with 6.
        /// </summary>
        public int HoldOnInterval;
        public List<EventDelegate> onChange;
        public List<string> Items;
        private bool _mLeftHoldOn;
        private bool _mRightHoldOn;
        /// <summary>
        /// Frames left until the next auto-repeat step. Both buttons share it, and each long press
        /// resets it to 0 so the first step happens on the next Update.
        /// </summary>
        private int _mHoldOnCounter;
        /// <summary>
        /// -1 means nothing is selected yet. The constructor sets it, and Start replaces it with 0
        /// when Items is not empty.
        /// </summary>
        private int mSelectedIndex;
        /// <summary>
        /// True while the onChange delegates run, so a selection changed from inside a delegate
        /// updates the label but does not run the delegates again.
        /// </summary>
        private bool mExecuting;

        public int SelectIndex
        {
            get
            {
                 return this.mSelectedIndex;
            }
            set
            {
                // Out-of-range values and the already selected index are ignored, so selecting the
                // same item again never fires onChange. With one item, stepping leaves the index
                // at 0 and fires nothing.
                if (value >= 0 && value < this.Items.Count && this.mSelectedIndex != value && this.Items.Count > 0)
                {
                     this.mSelectedIndex = value;
                     this.Label.text = this.Items[this.mSelectedIndex];
                     this.TriggerCallbacks();
                }
            }
        }

        public string Value
        {
            get
            {
                 if (this.mSelectedIndex >= 0 && this.mSelectedIndex < this.Items.Count)
                {
                     return this.Items[this.mSelectedIndex];
                }
                 return string.Empty;
            }
            set
            {
                 // Unlike SelectIndex, this fires onChange even when the value is already
                 // selected. A value not in Items keeps the current index but still reapplies it
                 // to the label and the callbacks.
                 int num = this.Items.IndexOf(value);
                 if (num != -1)
                {
                     this.mSelectedIndex = num;
                }
                 if (this.mSelectedIndex >= 0 && this.mSelectedIndex < this.Items.Count)
                {
                     this.Label.text = this.Items[this.mSelectedIndex];
                     this.TriggerCallbacks();
                }
            }
        }

        public UISelectionBox()
        {
            this.onChange = new List<EventDelegate>();
            this.Items = new List<string>();
            this.mSelectedIndex = -1;
        }

        private void TriggerCallbacks()
        {
            if (!this.mExecuting)
            {
                this.mExecuting = true;
                if (EventDelegate.IsValid(this.onChange))
                {
                    EventDelegate.Execute(this.onChange);
                }
                this.mExecuting = false;
            }
        }

        private void Start()
        {
            if (this.ButtonLeft != null)
            {
                EventDelegate.Add(this.ButtonLeft.onClick, new EventDelegate.Callback(this.OnButtonLeftClick));
                EventDelegate.Add(this.ButtonLeft.onLongPress, new EventDelegate.Callback(this.OnButtonLeftLongPress));
                EventDelegate.Add(this.ButtonLeft.onRelease, new EventDelegate.Callback(this.OnButtonLeftRelease));
            }
            if (this.ButtonRight != null)
            {
                EventDelegate.Add(this.ButtonRight.onClick, new EventDelegate.Callback(this.OnButtonRightClick));
                EventDelegate.Add(this.ButtonRight.onLongPress, new EventDelegate.Callback(this.OnButtonRightLongPress));
                EventDelegate.Add(this.ButtonRight.onRelease, new EventDelegate.Callback(this.OnButtonRightRelease));
            }
            // Runs only in play mode. The SelectIndex range check means an empty Items list leaves
            // the index at -1 and fires nothing.
            if (Application.isPlaying && this.mSelectedIndex == -1)
            {
                this.SelectIndex = 0;
            }
            this._mLeftHoldOn = false;
            this._mRightHoldOn = false;
            this._mHoldOnCounter = 0;
            if (this.HoldOnInterval <= 0)
            {
                this.HoldOnInterval = 6;
            }
        }

        /// <summary>
        /// Stops any auto-repeat. The counter is left as it is and is reset by the next long press.
        /// </summary>
        private void OnDisable()
        {
            this._mLeftHoldOn = false;
            this._mRightHoldOn = false;
        }

        private void OnButtonLeftClick()
        {
            this.TurnLeft();
        }

        private void OnButtonRightClick()
        {
            this.TurnRight();
        }

        private void OnButtonLeftLongPress()
        {
            this._mHoldOnCounter = 0;
            this._mLeftHoldOn = true;
        }

        private void OnButtonRightLongPress()
        {
            this._mHoldOnCounter = 0;
            this._mRightHoldOn = true;
        }

        private void OnButtonLeftRelease()
        {
            this._mLeftHoldOn = false;
        }

        private void OnButtonRightRelease()
        {
            this._mRightHoldOn = false;
        }

        private void TurnLeft()
        {
            if (this.Items.Count > 0)
            {
                // Adding Count before the modulo keeps the result non-negative: with 3 items,
                // index 0 goes to 2, and the initial -1 goes to 1.
                this.SelectIndex = (this.mSelectedIndex - 1 + this.Items.Count) % this.Items.Count;
            }
        }

        private void TurnRight()
        {
            if (this.Items.Count > 0)
            {
                // With 3 items, index 2 wraps to 0, and from the initial -1 the first step selects
                // 0.
                this.SelectIndex = (this.mSelectedIndex + 1) % this.Items.Count;
            }
        }

        /// <summary>
        /// Only the list changes. The selected index and label stay as they were, and Value returns
        /// an empty string while the index is outside the list.
        /// </summary>
        public void Clear()
        {
            this.Items.Clear();
        }

        public void AddItem(string text)
        {
            this.Items.Add(text);
        }

        public void RemoveItem(string text)
        {
             // Removes only the first matching entry. The selected index is not adjusted, so it
             // may now point at the next item.
             int num = this.Items.IndexOf(text);
             if (num != -1)
            {
                 this.Items.RemoveAt(num);
            }
        }

        private void Update()
        {
             // Left wins if both flags are set. A long press resets the counter to 0, so the first
             // Update takes it to -1 and steps at once, then steps again every HoldOnInterval
             // frames: frames 1, 7 and 13 for an interval of 6.
             if (this._mLeftHoldOn)
            {
                 if (--this._mHoldOnCounter <= 0)
                {
                     this.TurnLeft();
                     this._mHoldOnCounter = this.HoldOnInterval;
                }
            }
             else if (this._mRightHoldOn && --this._mHoldOnCounter <= 0)
            {
                 this.TurnRight();
                 this._mHoldOnCounter = this.HoldOnInterval;
            }
        }
    }
}
