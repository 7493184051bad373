/*
 * A tab button for an NGUI tab strip that switches between a selected and an unselected look.
 * Start hooks the attached UIButton so a click raises OnTabClick with this tab, then applies the
 * initial IsSelected state. SetData fills the name labels from a TabGroupTabData, and SetSize
 * sizes the backgrounds, selection sprite and collider and places the parting line; SetSize reads
 * Data.ID, so it relies on SetData having run first. SetSelected swaps which background and label
 * objects are active and restyles NameLabel and SubNameLabel from the Active or Unactive fields,
 * while SetDisable forces deselection and tints the unselected background.
 */
using UnityEngine;
using Assets.Plugins.Common;

namespace Assets.Scripts.Framework.UI.NGUIExtend
{
    public class UITab : MonoBehaviour
    {
        /// <summary>
        /// Receives the tab that was clicked, so one handler can serve every tab in a group.
        /// </summary>
        public delegate void OnTabClickDeleg(UITab tab);

        /// <summary>
        /// Raised by HandleClick; the owner of the tab assigns it.
        /// </summary>
        public OnTabClickDeleg OnTabClick;

        /// <summary>
        /// Serialized starting state applied in Start; afterwards SetSelected keeps it in sync with
        /// the visuals.
        /// </summary>
        public bool IsSelected = false;

        public UISprite ActiveBackground;
        public UISprite UnactiveBackground;

        public GameObject PartingLine;

        public UISprite SelectedSprite;

        public UILabel NameLabel;

        public UILabel ActiveNameLabel;
        public UILabel UnactiveNameLabel;

        public UILabel SubNameLabel;

        public UILabel DescLabel;

        public TabGroupTabData Data;

        public Color ActiveLabelColor = Color.white;
        public UILabel.Effect ActiveEffect = UILabel.Effect.None;
        /// <summary>
        /// Used as the outline distance; an outline is drawn only when either component exceeds
        /// 0.01, so the default (1,1) gives a 1-unit outline.
        /// </summary>
        public Vector2 ActiveBorderWidth = new Vector2(1, 1);
        public Color ActiveBorderColor = new Color(0.184f, 0.082f, 0.403f);
        public Color ActiveUpColor = Color.white;
        public Color ActiveDownColor = Color.white;

        public Color UnactiveLabelColor = new Color(0.87f, 0.8f, 0.957f);
        public UILabel.Effect UnactiveEffect = UILabel.Effect.None;
        /// <summary>
        /// The default (0,0) means an unselected label gets no outline unless UnactiveEffect names
        /// another effect.
        /// </summary>
        public Vector2 UnactiveBorderWidth = new Vector2(0, 0);
        public Color UnactiveBorderColor = Color.black;
        public Color UnActiveUpColor = Color.white;
        public Color UnActiveDownColor = Color.white;

        //非选中状态的标签文字大小
        public int UnactiveNameFontSize = 0;
        //选中状态的标签文字大小
        public int ActiveNameFontSize = 0;
        //非选中状态的标签副文字大小
        public int UnactiveSubNameFontSize = 0;
        //选中状态的标签副文字大小
        public int ActiveSubNameFontSize = 0;
        /// <summary>
        /// Optional marker objects addressed by index through ShowMarkObject and IsMarkObjectShow.
        /// </summary>
        public GameObject[] MarkObject;

        public Transform Tag;

        /// <summary>
        /// Adds the active background's local offset to the tab's own local position; a tab at
        /// (100,0,0) with a background at (0,5,0) gives (100,5,0). Without ActiveBackground it
        /// falls back to the tab position alone.
        /// </summary>
        public Vector3 TabSelectedPos
        {
            get
            {
                if (null != ActiveBackground)
                {
                    return ActiveBackground.transform.localPosition + transform.localPosition;
                }

                return transform.localPosition;
            }
        }

        private bool isDisable = false;
        public bool IsDisable
        {
            get
            {
                return isDisable;
            }
            // Private so that only SetDisable can change the flag, keeping it paired with the
            // background tint.
            private set
            {
                isDisable = value;
            }
        }

        public void Start()
        {
            var btn = gameObject.ExtGetComponent<UIButton>();
            if (null != btn)
            {
                // Removing before adding keeps HandleClick registered at most once on the button.
                EventDelegate.Remove(btn.onClick, new EventDelegate.Callback(HandleClick));
                EventDelegate.Add(btn.onClick, new EventDelegate.Callback(HandleClick));
            }

            // Makes the visuals match the serialized IsSelected value before the first click.
            SetSelected(IsSelected);
        }

        private void HandleClick()
        {
            // Copies the delegate to a local so it cannot change between the null check and the
            // call.
            var eh = OnTabClick;
            if (null != eh)
            {
                eh(this);
            }
        }

        //设置页签大小
        public void SetSize(float width, float height)
        {
            // The z of 1 gives the BoxCollider a non-zero depth when it takes this size.
            var size = new Vector3(width, height, 1);
            if (null != PartingLine)
            {
                var t = PartingLine.transform;
                // The tab whose ID is 1 never shows a parting line; for the others it sits on the
                // left edge, so a width of 200 puts it at x = -100.
                PartingLine.ExtSetActive(Data.ID != 1);
                if (Data.ID != 1)
                {

                    var pos = t.localPosition;
                    pos.x = -width * 0.5f;
                    t.ExtSetLocalPosition(pos);
                }
            }

            if (null != SelectedSprite)
            {
                // The selection sprite is 80% of the tab, rounded up: 150x45 gives 120x36, and a
                // width of 151 gives 120.8, rounded up to 121.
                var selectedSize = 0.8f * size;
                SelectedSprite.width = Mathf.CeilToInt(selectedSize.x);
                SelectedSprite.height = Mathf.CeilToInt(selectedSize.y);
            }

            if (null != ActiveBackground)
            {
                ActiveBackground.width = Mathf.CeilToInt(size.x);
                ActiveBackground.height = Mathf.CeilToInt(size.y);
            }

            if (null != UnactiveBackground)
            {
                UnactiveBackground.width = Mathf.CeilToInt(size.x);
                UnactiveBackground.height = Mathf.CeilToInt(size.y);
            }

            // The collider takes the full tab size so the clickable area follows the resize.
            var bc = gameObject.ExtGetComponent<BoxCollider>();
            if (null != bc)
            {
                bc.size = size;
            }


        }


        /// <summary>
        /// Copies Name into every assigned name label and EngName into DescLabel; SubNameLabel is
        /// left unchanged.
        /// </summary>
        public void SetData(TabGroupTabData data)
        {
            Data = data;
            if (null != NameLabel)
            {
                NameLabel.text = data.Name;
            }

            if (null != ActiveNameLabel)
            {
                ActiveNameLabel.text = data.Name;
            }

            if (null != UnactiveNameLabel)
            {
                UnactiveNameLabel.text = data.Name;
            }

            if (null != DescLabel)
            {
                DescLabel.text = data.EngName;
            }
        }

        /// <summary>
        /// Disabling also deselects the tab; enabling only restores the white tint and does not
        /// reselect it.
        /// </summary>
        public void SetDisable(bool disable)
        {
            IsDisable = disable;

            if (disable)
            {
                SetSelected(false);

                if (null != UnactiveBackground)
                {
                    UnactiveBackground.color = Color.cyan;
                }

            }
            else
            {
                if (null != UnactiveBackground)
                {
                    UnactiveBackground.color = Color.white;
                }
            }

        }

        /// <summary>
        /// Exactly one of each active/unactive pair is left enabled, and NameLabel and SubNameLabel
        /// are restyled in place instead of being swapped.
        /// </summary>
        public void SetSelected(bool selected)
        {
            IsSelected = selected;

            if (null != SelectedSprite)
            {
                SelectedSprite.gameObject.ExtSetActive(selected);
            }

            if (selected)
            {
                if (null != ActiveBackground)
                {
                    // Mirrors the tab's own activeSelf, so selecting an inactive tab leaves this
                    // piece inactive rather than turning it on.
                    ActiveBackground.gameObject.ExtSetActive(gameObject.activeSelf);
                }

                if (null != UnactiveBackground)
                {
                    UnactiveBackground.gameObject.ExtSetActive(false);
                }

                if (null != ActiveNameLabel)
                {
                    ActiveNameLabel.gameObject.ExtSetActive(gameObject.activeSelf);
                }

                if (null != UnactiveNameLabel)
                {
                    UnactiveNameLabel.gameObject.ExtSetActive(false);
                }

                if (null != NameLabel)
                {
                    NameLabel.color = ActiveLabelColor;
                    NameLabel.effectColor = ActiveBorderColor;
                    NameLabel.gradientTop = ActiveUpColor;
                    NameLabel.gradientBottom = ActiveDownColor;
                    // With no explicit effect, a border width above 0.01 on either axis becomes an
                    // Outline; otherwise the chosen effect is used with the border width as its
                    // distance.
                    if (ActiveEffect == UILabel.Effect.None)
                    {
                        if (ActiveBorderWidth.x > 0.01f || ActiveBorderWidth.y > 0.01f)
                        {
                            NameLabel.effectStyle = UILabel.Effect.Outline;
                            NameLabel.effectDistance = ActiveBorderWidth;
                        }
                        else
                        {
                            NameLabel.effectStyle = UILabel.Effect.None;
                        }

                    }
                    else
                    {
                        NameLabel.effectStyle = ActiveEffect;
                        NameLabel.effectDistance = ActiveBorderWidth;
                    }
                    // A size of 0 or less leaves the label's current font size untouched.
                    if (ActiveNameFontSize > 0)
                    {
                        NameLabel.fontSize = ActiveNameFontSize;
                    }
                }

                // SubNameLabel takes colors but no gradient, and only ever gets Outline or None;
                // ActiveEffect is not applied to it.
                if (null != SubNameLabel)
                {
                    SubNameLabel.color = ActiveLabelColor;
                    SubNameLabel.effectColor = ActiveBorderColor;
                    if (ActiveBorderWidth.x > 0.01f || ActiveBorderWidth.y > 0.01f)
                    {
                        SubNameLabel.effectStyle = UILabel.Effect.Outline;
                        SubNameLabel.effectDistance = ActiveBorderWidth;
                    }
                    else
                    {
                        SubNameLabel.effectStyle = UILabel.Effect.None;
                    }
                    if (ActiveSubNameFontSize > 0)
                    {
                        SubNameLabel.fontSize = ActiveSubNameFontSize;
                    }
                }
            }
            else
            {

                if (null != ActiveBackground)
                {
                    ActiveBackground.gameObject.ExtSetActive(false);
                }

                if (null != UnactiveBackground)
                {
                    // As in the selected branch, the shown piece follows the tab's activeSelf.
                    UnactiveBackground.gameObject.ExtSetActive(gameObject.activeSelf);
                }

                if (null != UnactiveNameLabel)
                {
                    UnactiveNameLabel.gameObject.ExtSetActive(gameObject.activeSelf);
                }

                if (null != ActiveNameLabel)
                {
                    ActiveNameLabel.gameObject.ExtSetActive(false);
                }

                if (null != NameLabel)
                {
                    NameLabel.color = UnactiveLabelColor;
                    NameLabel.effectColor = UnactiveBorderColor;
                    NameLabel.gradientTop = UnActiveUpColor;
                    NameLabel.gradientBottom = UnActiveDownColor;
                    // Same effect rule as the selected branch, but driven by the Unactive fields.
                    if (UnactiveEffect == UILabel.Effect.None)
                    {
                        if (UnactiveBorderWidth.x > 0.01f || UnactiveBorderWidth.y > 0.01f)
                        {
                            NameLabel.effectStyle = UILabel.Effect.Outline;
                            NameLabel.effectDistance = UnactiveBorderWidth;
                        }
                        else
                        {
                            NameLabel.effectStyle = UILabel.Effect.None;
                        }
                    }
                    else
                    {
                        NameLabel.effectStyle = UnactiveEffect;
                        NameLabel.effectDistance = UnactiveBorderWidth;
                    }

                    // A value of 0 leaves the size the selected state may have set, so the label
                    // keeps it.
                    if (UnactiveNameFontSize > 0)
                    {
                        NameLabel.fontSize = UnactiveNameFontSize;
                    }
                }

                if (null != SubNameLabel)
                {
                    SubNameLabel.color = UnactiveLabelColor;
                    SubNameLabel.effectColor = UnactiveBorderColor;
                    // With the default UnactiveBorderWidth of (0,0), this branch sets the effect
                    // to None.
                    if (UnactiveBorderWidth.x > 0.01f || UnactiveBorderWidth.y > 0.01f)
                    {
                        SubNameLabel.effectStyle = UILabel.Effect.Outline;
                        SubNameLabel.effectDistance = UnactiveBorderWidth;
                    }
                    else
                    {
                        SubNameLabel.effectStyle = UILabel.Effect.None;
                    }

                    if (UnactiveSubNameFontSize > 0)
                    {
                        SubNameLabel.fontSize = UnactiveSubNameFontSize;
                    }
                }
            }
        }

        /// <summary>
        /// An unsigned index rules out negatives; a null array or an index at or past Length is
        /// ignored silently.
        /// </summary>
        public void ShowMarkObject(uint index, bool show)
        {
            if (MarkObject == null || MarkObject.Length <= index) return;
            MarkObject[index].ExtSetActive(show);
        }

        /// <summary>
        /// Returns false for a missing array or an out-of-range index; otherwise it reports the
        /// marker's own activeSelf, not whether it is visible in the hierarchy.
        /// </summary>
        public bool IsMarkObjectShow(uint index)
        {
            if (MarkObject == null || MarkObject.Length <= index)
                return false;
            return MarkObject[index].activeSelf;
        }
    }
}
