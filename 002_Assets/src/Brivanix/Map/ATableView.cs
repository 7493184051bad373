/*
 * Wraps a table view as two kinds of state. Each property setter stores its value locally and also
 * writes a converted copy into the UKTableView descriptor. SetRect, SetInvisible and
 * SetBackgroundColor instead fill a one-shot UKTableViewMethod and push it at once through the
 * inherited UpdateUI. Row clicks come back through the static TableViewClicked, which finds the
 * delegate that AddClickedCallback stored under this view's ObjectId in the shared AViewManager
 * table and passes it the row index.
 */
#region Using Directives

using System;
using System.Collections.Generic;

using Wup.Jce;
using UnityKit;

#endregion

namespace Brivanix.Map
{
    public class ATableView : AView<UKTableViewMethod>, IAViewObject, IATableView
    {
        /// <summary>
        /// The descriptor is created first so every property setter below can write into it; its id
        /// is ObjectId narrowed to int, the same value UpdateUI writes into the target buffer.
        /// </summary>
        public ATableView() : base()
        {
            UKTableView = new UKTableView();
            UKTableView.id = new UKInt { val = (int)ObjectId };
        }

        private int zIndex = 0;
        public int ZIndex
        {
            get { return zIndex; }
            set
            {
                UKTableView.zIndex = new UKInt { val = value };
                zIndex = value;
            }
        }

        private ARect rect;

        /// <summary>
        /// Like the other property setters, this changes only the descriptor and the local field;
        /// nothing is sent until a Set method calls UpdateUI.
        /// </summary>
        public ARect Rect
        {
            get { return rect; }
            set
            {
                UKTableView.rect = AViewUtils.ConvertToUKRect(value);
                rect = value;
            }
        }

        private bool invisible = false;

        public bool Invisible
        {
            get { return invisible; }
            set
            {
                UKTableView.invisible = new UKBool { val = value };
                invisible = value;
            }
        }

        private AColor backgroudColor;

        public AColor BackgroundColor
        {
            get { return backgroudColor; }
            set
            {
                UKTableView.backgroundColor = AViewUtils.ConvertToUKColor(value);
                backgroudColor = value;
            }
        }

        private AImage backgroundImage;
        public AImage BackgroundImage
        {
            get { return backgroundImage; }
            set
            {
                UKTableView.backgroundImage = AViewUtils.ConvertToUKImage(value);
                backgroundImage = value;
            }
        }

        private AColor seperatorColor;
        public AColor SeperatorColor
        {
            get { return seperatorColor; }
            set
            {
                UKTableView.seperatorColor = AViewUtils.ConvertToUKColor(value);
                seperatorColor = value;
            }
        }

        private int rowHeight;
        public int RowHeight
        {
            get { return rowHeight; }
            set
            {
                UKTableView.rowHeight = new UKInt { val = value };
                rowHeight = value;
            }
        }

        private bool selectedStatusEnabled;
        public bool SelectedStatusEnabled
        {
            get { return selectedStatusEnabled; }
            set
            {
                UKTableView.selectedStatusEnabled = new UKBool { val = value };
                selectedStatusEnabled = value;
            }
        }

        /// <summary>
        /// Only the descriptor keeps the style; there is no local field or getter for it.
        /// </summary>
        public void SetCellStyle(ATableViewCellStyle cellStyle)
        {
            UKTableView.cellStyle = AViewUtils.ConvertToUKTableViewCellStyle(cellStyle);
        }

        /// <summary>
        /// A null list leaves the previous cell data in place; any other list, empty included,
        /// replaces it with a new list converted item by item, so three items give three
        /// UKTableViewCellData entries in the same order.
        /// </summary>
        public void SetCellDatas(List<ATableViewCellData> cellDatas)
        {
            if (cellDatas != null)
            {
                UKTableView.cellDatas = new List<UKTableViewCellData>();
                for (int i = 0; i < cellDatas.Count; i++)
                {
                    UKTableView.cellDatas.Add(AViewUtils.ConvertToUKTableViewCellData(cellDatas[i]));
                }
            }
        }

        /// <summary>
        /// The callback is keyed by ObjectId, so TableViewClicked can find it later from the id
        /// alone.
        /// </summary>
        public void AddClickedCallback(TableViewClickedDelegate callback)
        {
            AViewManager.Instance.ClickedCallbacks.Add(ObjectId, callback);
        }

        public void RemoveClickedCallback()
        {
            if (AViewManager.Instance.ClickedCallbacks.ContainsKey(ObjectId))
            {
                AViewManager.Instance.ClickedCallbacks.Remove(ObjectId);
            }
        }

        public UKTableView UKTableView;

        /// <summary>
        /// Creates the method struct if none is pending and sends it right away; UpdateUI then sets
        /// viewMethod back to null, so each call sends only this one field. The Rect property and
        /// the descriptor's rect are not changed.
        /// </summary>
        public void SetRect(ARect rect)
        {
            if (viewMethod == null)
            {
                viewMethod = new UKTableViewMethod();
            }

            viewMethod.setRect = AViewUtils.ConvertToUKRect(rect);
            UpdateUI();
        }

        public void SetInvisible(bool invisible)
        {
            if (viewMethod == null)
            {
                viewMethod = new UKTableViewMethod();
            }

            viewMethod.setInvisible = new UKBool { val = invisible };
            UpdateUI();
        }

        public void SetBackgroundColor(AColor backgroundColor)
        {
            if (viewMethod == null)
            {
                viewMethod = new UKTableViewMethod();
            }

            viewMethod.setBackgroundColor = AViewUtils.ConvertToUKColor(backgroundColor);
            UpdateUI();
        }

        public void UpdateUI()
        {
            UpdateUI(UKTargetType.TableView);
        }

        /// <summary>
        /// Looks up by the raw id; a stored null delegate is skipped silently, while an id with no
        /// entry only logs a message.
        /// </summary>
        public static void TableViewClicked(UInt64 tableId, int idx)
        {
            if (AViewManager.Instance.ClickedCallbacks.ContainsKey(tableId))
            {
                TableViewClickedDelegate callBack = (TableViewClickedDelegate)AViewManager.Instance.ClickedCallbacks[tableId];
                if (callBack != null)
                {
                    callBack(idx);
                }
            }
            else
            {
                UnityEngine.Debug.Log("ObjectID:" + tableId + " hasnt add callback!");
            }
        }
    }
}
