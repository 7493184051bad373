/*
 * Builds and edits one page for the scene. The ZIndex, Rect, Invisible and BackgroundColor
 * properties and the Set… list methods write straight into the UKPage description, which
 * AScene.AddPage passes on as a whole. Other changes go through the inherited viewMethod. The
 * AddView overloads stage one child in an addView block and call UpdateUI at once, and RemoveView
 * stages a removal by ID. SetRect, SetInvisible and SetBackgroundColor only stage a value until
 * the next UpdateUI. viewList records each child handed in, and RemoveView consults it.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityKit;

namespace Brivanix.Map
{
    public class APage : AView<UKPageMethod>, IAViewObject, IAPage
    {
        /// <summary>
        /// Public so AScene.AddPage can read it; holds the full page description, including its id
        /// and child lists.
        /// </summary>
        public UKPage UKPage;

        /// <summary>
        /// Reused across AddView calls until UpdateUI sets it back to null. Because every AddView
        /// ends in UpdateUI, each AddView in practice starts from a new block.
        /// </summary>
        private UKPageMethod_addView addView;
        /// <summary>
        /// Every child passed to a Set… list method or to AddView is appended here, and RemoveView
        /// sends a removal only for views found in it.
        /// </summary>
        private List<IAViewObject> viewList;
        /// <summary>
        /// Backing values returned by the property getters; each setter also copies its value into
        /// UKPage.
        /// </summary>
        private int zIndex;
        private ARect rect;
        private bool invisible;
        private AColor backgroundColor;

        public APage()
        {
            UKPage = new UnityKit.UKPage();
            // The id is ObjectId narrowed to int, the same conversion AScene.RemovePage uses when
            // it removes this page.
            UKPage.id = new UKInt { val = (int)ObjectId };
            viewList = new List<IAViewObject>();
        }

        public int ZIndex
        {
            get
            {
                return zIndex;
            }
            set
            {
                zIndex = value;
                // Only UKPage changes here: nothing is staged in viewMethod and UpdateUI is not
                // called.
                UKPage.zIndex = new UKInt { val = value };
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
                rect = value;
                UKPage.rect = AViewUtils.ConvertToUKRect(value);
            }
        }

        public bool Invisible
        {
            get
            {
                return invisible;
            }
            set
            {
                invisible = value;
                UKPage.invisible = new UKBool { val = value };
            }
        }

        public AColor BackgroundColor
        {
            get
            {
                return backgroundColor;
            }
            set
            {
                backgroundColor = value;
                UKPage.backgroundColor = AViewUtils.ConvertToUKColor(value);
            }
        }

        /// <summary>
        /// A null list is ignored and leaves the previous UKPage.labels in place. Otherwise the
        /// UKPage list is replaced, while viewList only grows, so after two calls viewList also
        /// holds the first batch. Each element must be an ALabel or the cast throws
        /// InvalidCastException. The other Set… list methods follow the same pattern.
        /// </summary>
        public void SetLabels(List<IALabel> labels)
        {
            if (labels != null)
            {
                UKPage.labels = new List<UKLabel>();
                for (int i = 0; i < labels.Count; i++)
                {
                    UKPage.labels.Add(((ALabel)labels[i]).UKLabel);
                    viewList.Add(labels[i]);
                }
            }
        }

        public void SetButtons(List<IAButton> buttons)
        {
            if (buttons != null)
            {
                UKPage.buttons = new List<UKButton>();
                for (int i = 0; i < buttons.Count; i++)
                {
                    UKPage.buttons.Add(((AButton)buttons[i]).UKButton);
                    viewList.Add(buttons[i]);
                }
            }
        }

        public void SetImageViews(List<IAImageView> imageViews)
        {
            if (imageViews != null)
            {
                UKPage.imageViews = new List<UKImageView>();
                for (int i = 0; i < imageViews.Count; i++)
                {
                    UKPage.imageViews.Add(((AImageView)imageViews[i]).UKImageView);
                    viewList.Add(imageViews[i]);
                }
            }
        }

        public void SetLoadingViews(List<IALoadingView> loadingViews)
        {
            if (loadingViews != null)
            {
                UKPage.loadingViews = new List<UKLoadingView>();
                for (int i = 0; i < loadingViews.Count; i++)
                {
                    UKPage.loadingViews.Add(((ALoadingView)loadingViews[i]).UKLoadingView);
                    viewList.Add(loadingViews[i]);
                }
            }
        }

        public void SetMapViews(List<IAMapView> mapViews)
        {
            if (mapViews != null)
            {
                UKPage.mapViews = new List<UKMapView>();
                for (int i = 0; i < mapViews.Count; i++)
                {
                    UKPage.mapViews.Add(((AMapView)mapViews[i]).UKMapView);
                    viewList.Add(mapViews[i]);
                }
            }
        }

        public void SetTableViews(List<IATableView> tableViews)
        {
            if (tableViews != null)
            {
                UKPage.tableViews = new List<UKTableView>();
                for (int i = 0; i < tableViews.Count; i++)
                {
                    UKPage.tableViews.Add(((ATableView)tableViews[i]).UKTableView);
                    viewList.Add(tableViews[i]);
                }
            }
        }

        public void SetTextBoxes(List<IATextBox> textBoxes)
        {
            if (textBoxes != null)
            {
                UKPage.textBoxes = new List<UKTextBox>();
                for (int i = 0; i < textBoxes.Count; i++)
                {
                    UKPage.textBoxes.Add(((ATextBox)textBoxes[i]).UKTextBox);
                    viewList.Add(textBoxes[i]);
                }
            }
        }

        public void SetCheckBoxes(List<IACheckBox> checkBoxes)
        {
            if (checkBoxes != null)
            {
                UKPage.checkBoxes = new List<UKCheckBox>();
                for (int i = 0; i < checkBoxes.Count; i++)
                {
                    UKPage.checkBoxes.Add(((ACheckBox)checkBoxes[i]).UKCheckBox);
                    viewList.Add(checkBoxes[i]);
                }
            }
        }

        /// <summary>
        /// Each group goes in as a single UKViewGroup entry, and only the group itself, not its
        /// children, is added to viewList.
        /// </summary>
        public void SetViewGroups(List<IAViewGroup> viewGroups)
        {
            if (viewGroups != null)
            {
                UKPage.viewGroups = new List<UKViewGroup>();
                for (int i = 0; i < viewGroups.Count; i++)
                {
                    UKPage.viewGroups.Add(((AViewGroup)viewGroups[i]).UKViewGroup);
                    viewList.Add(viewGroups[i]);
                }
            }
        }

        /// <summary>
        /// Unlike the Rect property, this leaves the rect field and UKPage untouched and does not
        /// call UpdateUI, so the Rect getter keeps its old value. The staged rect is passed on only
        /// when UpdateUI next runs. SetInvisible and SetBackgroundColor behave the same way.
        /// </summary>
        public void SetRect(ARect rect)
        {
            if (viewMethod == null)
            {
                viewMethod = new UKPageMethod();
            }

            viewMethod.setRect = AViewUtils.ConvertToUKRect(rect);
        }

        public void SetInvisible(bool invisible)
        {
            if (viewMethod == null)
            {
                viewMethod = new UKPageMethod();
            }

            viewMethod.setInvisible = new UKBool { val = invisible };
        }

        public void SetBackgroundColor(AColor backgroundColor)
        {
            if (viewMethod == null)
            {
                viewMethod = new UKPageMethod();
            }

            viewMethod.setBackgroundColor = AViewUtils.ConvertToUKColor(backgroundColor);
        }

        /// <summary>
        /// Stages the button as the addView payload and hands it over at once through UpdateUI. A
        /// non-AButton IAButton makes the cast throw. There is no duplicate check, so the same view
        /// can be added and listed twice. The other AddView overloads differ only in which addView
        /// field they fill.
        /// </summary>
        public void AddView(IAButton view)
        {
            if (viewMethod == null)
            {
                viewMethod = new UKPageMethod();
            }

            if (addView == null)
            {
                addView = new UKPageMethod_addView();
            }

            addView.button = ((AButton)view).UKButton;
            viewMethod.addView = addView;
            viewList.Add(view);
            UpdateUI();
        }

        public void AddView(IACheckBox view)
        {
            if (viewMethod == null)
            {
                viewMethod = new UKPageMethod();
            }

            if (addView == null)
            {
                addView = new UKPageMethod_addView();
            }

            addView.checkBox = ((ACheckBox)view).UKCheckBox;
            viewMethod.addView = addView;
            viewList.Add(view);
            UpdateUI();
        }

        public void AddView(IAImageView view)
        {
            if (viewMethod == null)
            {
                viewMethod = new UKPageMethod();
            }

            if (addView == null)
            {
                addView = new UKPageMethod_addView();
            }

            addView.imageView = ((AImageView)view).UKImageView;
            viewMethod.addView = addView;
            viewList.Add(view);
            UpdateUI();
        }

        public void AddView(IALabel view)
        {

            if (viewMethod == null)
            {
                viewMethod = new UKPageMethod();
            }

            if (addView == null)
            {
                addView = new UKPageMethod_addView();
            }

            addView.label = ((ALabel)view).UKLabel;
            viewMethod.addView = addView;
            viewList.Add(view);
            UpdateUI();
        }

        public void AddView(IALoadingView view)
        {
            if (viewMethod == null)
            {
                viewMethod = new UKPageMethod();
            }

            if (addView == null)
            {
                addView = new UKPageMethod_addView();
            }

            addView.loadingView = ((ALoadingView)view).UKLoadingView;
            viewMethod.addView = addView;
            viewList.Add(view);
            UpdateUI();
        }

        public void AddView(IAMapView view)
        {
            if (viewMethod == null)
            {
                viewMethod = new UKPageMethod();
            }

            if (addView == null)
            {
                addView = new UKPageMethod_addView();
            }

            addView.mapView = ((AMapView)view).UKMapView;
            viewMethod.addView = addView;
            viewList.Add(view);
            UpdateUI();
        }

        public void AddView(IATableView view)
        {
            if (viewMethod == null)
            {
                viewMethod = new UKPageMethod();
            }

            if (addView == null)
            {
                addView = new UKPageMethod_addView();
            }

            addView.tableView = ((ATableView)view).UKTableView;
            viewMethod.addView = addView;
            viewList.Add(view);
            UpdateUI();
        }

        public void AddView(IATextBox view)
        {
            if (viewMethod == null)
            {
                viewMethod = new UKPageMethod();
            }

            if (addView == null)
            {
                addView = new UKPageMethod_addView();
            }

            addView.textBox = ((ATextBox)view).UKTextBox;
            viewMethod.addView = addView;
            viewList.Add(view);
            UpdateUI();
        }

        public void AddView(IAViewGroup view)
        {
            if (viewMethod == null)
            {
                viewMethod = new UKPageMethod();
            }

            if (addView == null)
            {
                addView = new UKPageMethod_addView();
            }

            addView.viewGroup = ((AViewGroup)view).UKViewGroup;
            viewMethod.addView = addView;
            viewList.Add(view);
            UpdateUI();
        }

        /// <summary>
        /// Membership is tested with List.Contains, so only views handed to this page are removed.
        /// An unknown view is only logged and nothing is staged. The ID sent is ObjectId narrowed
        /// to int.
        /// </summary>
        public void RemoveView(IAViewObject view)
        {
            if (viewList.Contains(view))
            {
                if (viewMethod == null)
                {
                    viewMethod = new UKPageMethod();
                }

                viewMethod.removeViewByID = new UKInt { val = (int)view.ObjectId };
                // List.Remove drops only the first occurrence, so a view added twice stays listed
                // once more.
                viewList.Remove(view);
                UpdateUI();
            }
            else
            {
                Debug.Log("this view doesnt contain view " + view);
            }
        }

        public void UpdateUI()
        {
            // The base UpdateUI runs first with the Page target and still sees the staged addView.
            // Clearing it afterwards makes the next AddView build a new block instead of reusing
            // this one.
            UpdateUI(UKTargetType.Page);
            addView = null;
        }
    }
}
