/*
 * Wraps a UKViewGroup description record for a group of child views and keeps it in step with
 * calls made from C# or Lua. Properties and the Set* list methods edit that record directly.
 * SetRect, SetInvisible, SetBackgroundColor, AddView and RemoveView instead record a pending call
 * in the inherited viewMethod record. AddView and RemoveView then send it at once through UpdateUI
 * for the view-group target type. Every child passed in is also kept in viewList, and RemoveView
 * checks that list before asking for a removal by the child's id. Children must be the concrete A*
 * classes, because each one is cast to reach its UK record.
 */
using System;
using System.Collections.Generic;
using Wup.Jce;
using UnityEngine;
using UnityEngine.UI;
using UnityKit;
using XLua;

namespace Brivanix.Map{
    /// <summary>
    /// Implements both IAViewObject and IAViewGroup, so a group can itself become a child of
    /// another group through SetViewGroups or AddView(IAViewGroup).
    /// </summary>
    public  class AViewGroup : AView<UKViewGroupMethod>, IAViewObject, IAViewGroup{
        /// <summary>
        /// Description record edited by the properties and the Set* list methods; its id is stamped
        /// in the constructor, and each child's record goes into one of its typed lists.
        /// </summary>
        public UKViewGroup UKViewGroup;
        
        /// <summary>
        /// Holder for one pending addView call. An AddView overload creates it on demand, fills one
        /// slot and attaches it to viewMethod, and UpdateUI then sets it back to null.
        /// </summary>
        private UKViewGroupMethod_addView addView;
        /// <summary>
        /// Every child handed to a Set* list method or to AddView, in order of arrival; RemoveView
        /// sends a removal only for views found here.
        /// </summary>
        private List<IAViewObject> viewList;

		/// <summary>
		/// Excluded from XLua code generation. Creates the record and copies this object's ObjectId
		/// into its id as an int.
		/// </summary>
		[XLua.DoNotGen]
		public AViewGroup() {
            this.UKViewGroup = new UKViewGroup();
            this.UKViewGroup.id = new UKInt { val=(int)ObjectId};
            viewList = new List<IAViewObject>();
        }

        public int ZIndex 
        {
            get { return  (int)this.UKViewGroup.zIndex.val; }
            set
            {
                // Replaces the UKInt rather than changing its val, so the setter works even when
                // no zIndex was set before.
                this.UKViewGroup.zIndex = new UKInt { val = value };;
            }
        }
        
        public ARect Rect
        {
            // Converted both ways through AViewUtils, so callers only ever deal with ARect and
            // never with the UK rect type.
            get { return AViewUtils.ConvertToARect(this.UKViewGroup.rect); }
            set
            {
                this.UKViewGroup.rect = AViewUtils.ConvertToUKRect(value);
            }
        }
        
        public bool Invisible { 
            get { return  this.UKViewGroup.invisible.val ;}
            set
            {
                // Like ZIndex, the setter stores a new wrapper object instead of editing the old
                // one.
                this.UKViewGroup.invisible = new UKBool { val = value };
            }
        }
        
        public AColor BackgroundColor { 
            get { return AViewUtils.ConvertToAColor(this.UKViewGroup.backgroundColor); }
            set
            {
                this.UKViewGroup.backgroundColor = AViewUtils.ConvertToUKColor(value);
            }
        }
        
        
        public void SetLabels(List<IALabel> labels)
        {
            // A null list leaves the current labels in the record as they are. Otherwise the
            // record's label list is rebuilt from scratch, so a second call replaces the labels
            // from the first, and each item is also appended to viewList.
            if (labels != null) {
                this.UKViewGroup.labels = new List<UKLabel>();
                for (int i = 0; i < labels.Count; i++) {
                    // The cast to ALabel reaches the item's UK record; any other IALabel
                    // implementation throws InvalidCastException here.
                    this.UKViewGroup.labels.Add(((ALabel)labels[i]).UKLabel);
                    viewList.Add(labels[i]);
                }
            }
        }
        
        public void SetButtons(List<IAButton> buttons)
        {
            // Same rebuild as SetLabels, for buttons, with a cast to AButton.
            if (buttons != null) {
                this.UKViewGroup.buttons = new List<UKButton>();
                for (int i = 0; i < buttons.Count; i++) {
                    this.UKViewGroup.buttons.Add(((AButton)buttons[i]).UKButton);
                    viewList.Add(buttons[i]);
                }
            }
        }
        
        public void SetImageViews(List<IAImageView> imageViews)
        {
            // Same rebuild for image views; a null list is ignored.
            if (imageViews != null) {
                this.UKViewGroup.imageViews = new List<UKImageView>();
                for (int i = 0; i < imageViews.Count; i++) {
                    this.UKViewGroup.imageViews.Add(((AImageView)imageViews[i]).UKImageView);
                    viewList.Add(imageViews[i]);
                }
            }			
        }
        
        public void SetLoadingViews(List<IALoadingView> loadingViews) 
        {
            // Same rebuild for loading views.
            if (loadingViews != null) {
                this.UKViewGroup.loadingViews = new List<UKLoadingView>();
                for (int i = 0; i < loadingViews.Count; i++) {
                    this.UKViewGroup.loadingViews.Add(((ALoadingView)loadingViews[i]).UKLoadingView);
                    viewList.Add(loadingViews[i]);
                }
            }			
        }
        
        public void SetMapViews(List<IAMapView> mapViews) 
        {
            // Same rebuild for map views, reading each AMapView's UKMapView.
            if (mapViews != null) {
                this.UKViewGroup.mapViews = new List<UKMapView>();
                for (int i = 0; i < mapViews.Count; i++) {
                    this.UKViewGroup.mapViews.Add(((AMapView)mapViews[i]).UKMapView);
                    viewList.Add(mapViews[i]);
                }
            }			
        }
        
        public void SetTableViews(List<IATableView> tableViews) 
        {
            // Same rebuild for table views.
            if (tableViews != null) {
                this.UKViewGroup.tableViews = new List<UKTableView>();
                for (int i = 0; i < tableViews.Count; i++) {
                    this.UKViewGroup.tableViews.Add(((ATableView)tableViews[i]).UKTableView);
                    viewList.Add(tableViews[i]);
                }
            }			
        }
        
        public void SetTextBoxes(List<IATextBox> textBoxes) 
        {
            // Same rebuild for text boxes.
            if (textBoxes != null) {
                this.UKViewGroup.textBoxes = new List<UKTextBox>();
                for (int i = 0; i < textBoxes.Count; i++) {
                    this.UKViewGroup.textBoxes.Add(((ATextBox)textBoxes[i]).UKTextBox);
                    viewList.Add(textBoxes[i]);
                }
            }			
        }
        
        public void SetCheckBoxes(List<IACheckBox> checkBoxes) 
        {
            // Same rebuild for check boxes.
            if (checkBoxes != null) {
                this.UKViewGroup.checkBoxes = new List<UKCheckBox>();
                for (int i = 0; i < checkBoxes.Count; i++) {
                    this.UKViewGroup.checkBoxes.Add(((ACheckBox)checkBoxes[i]).UKCheckBox);
                    viewList.Add(checkBoxes[i]);
                }
            }
        }
        
        public void SetViewGroups(List<IAViewGroup> viewGroups)
        {
            // Nests each child group's own UKViewGroup record in this group's record; each child
            // must be an AViewGroup.
            if (viewGroups != null) {
                this.UKViewGroup.viewGroups = new List<UKViewGroup>();
                for (int i = 0; i < viewGroups.Count; i++) {
                    this.UKViewGroup.viewGroups.Add(((AViewGroup)viewGroups[i]).UKViewGroup);
                    viewList.Add(viewGroups[i]);
                }
            }
        }

        /// <summary>
        /// Records the rect as a pending setRect call in viewMethod, creating viewMethod on first
        /// use, and leaves the Rect property's record alone. It does not call UpdateUI, so nothing
        /// is sent until a later UpdateUI call.
        /// </summary>
        [XLua.DoNotGen]
        public void SetRect(ARect rect)
        {
            if(this.viewMethod == null)
            {
                this.viewMethod = new UKViewGroupMethod();
            }
            this.viewMethod.setRect = AViewUtils.ConvertToUKRect(rect);
        }
        
        /// <summary>
        /// Same pending-call pattern as SetRect, for setInvisible; nothing is sent until the next
        /// UpdateUI.
        /// </summary>
        public void SetInvisible(bool invisible) 
        {
            if(this.viewMethod == null)
            {
                this.viewMethod = new UKViewGroupMethod();
            }
            this.viewMethod.setInvisible = new UKBool { val = invisible };
           
        }
        
        /// <summary>
        /// Same pending-call pattern, for setBackgroundColor, converted through AViewUtils.
        /// </summary>
        public void SetBackgroundColor(AColor backgroundColor) 
        {
            if(this.viewMethod == null)
            {
                this.viewMethod = new UKViewGroupMethod();
            }
            this.viewMethod.setBackgroundColor = AViewUtils.ConvertToUKColor(backgroundColor);
        }
        
        /// <summary>
        /// Every AddView overload follows the same steps: fill one slot of the addView holder,
        /// attach the holder to viewMethod, track the child in viewList, then send through
        /// UpdateUI. UpdateUI clears addView right after, so each send carries only the child just
        /// added.
        /// </summary>
        public void AddView(IAButton view)
        {      
            if(this.viewMethod == null)
            {
                this.viewMethod = new UKViewGroupMethod();
            }
            if (this.addView == null) {
                this.addView = new UKViewGroupMethod_addView();
            }
            this.addView.button = ((AButton)view).UKButton;
            this.viewMethod.addView = this.addView;
            viewList.Add(view);
            // viewMethod itself is not reset anywhere in this class.
            UpdateUI();
        }
        
        public void AddView(IACheckBox view)
        {
            if(this.viewMethod == null)
            {
                this.viewMethod = new UKViewGroupMethod();
            }
            if (this.addView == null) {
                this.addView = new UKViewGroupMethod_addView();
            }
            this.addView.checkBox = ((ACheckBox)view).UKCheckBox;
            this.viewMethod.addView = this.addView;
            viewList.Add(view);
            UpdateUI();
        }

        public void AddView(IAImageView view)
        {
            if(this.viewMethod == null)
            {
                this.viewMethod = new UKViewGroupMethod();
            }
            if (this.addView == null) {
                this.addView = new UKViewGroupMethod_addView();
            }
            this.addView.imageView = ((AImageView)view).UKImageView;
            this.viewMethod.addView = this.addView;
            viewList.Add(view);
            UpdateUI();
        }
        
        public void AddView(IALabel view)
        {
            if(this.viewMethod == null)
            {
                this.viewMethod = new UKViewGroupMethod();
            }
            if (this.addView == null) {
                this.addView = new UKViewGroupMethod_addView();
            }
            this.addView.label = ((ALabel)view).UKLabel;
            this.viewMethod.addView = this.addView;
            viewList.Add(view);
            UpdateUI();
        }
        
        public void AddView(IALoadingView view)
        {
            if(this.viewMethod == null)
            {
                this.viewMethod = new UKViewGroupMethod();
            }
            if (this.addView == null) {
                this.addView = new UKViewGroupMethod_addView();
            }
            this.addView.loadingView = ((ALoadingView)view).UKLoadingView;
            this.viewMethod.addView = this.addView;
            viewList.Add(view);
            UpdateUI();
        }
        
        public void AddView(IAMapView view)
        {
            if(this.viewMethod == null)
            {
                this.viewMethod = new UKViewGroupMethod();
            }
            if (this.addView == null) {
                this.addView = new UKViewGroupMethod_addView();
            }
            this.addView.mapView = ((AMapView)view).UKMapView;
            this.viewMethod.addView = this.addView;
            viewList.Add(view);
            UpdateUI();
        }

        public void AddView(IATableView view)
        {
            if(this.viewMethod == null)
            {
                this.viewMethod = new UKViewGroupMethod();
            }
            if (this.addView == null) {
                this.addView = new UKViewGroupMethod_addView();
            }
            this.addView.tableView = ((ATableView)view).UKTableView;
            this.viewMethod.addView = this.addView;
            viewList.Add(view);
            UpdateUI();
        }
        
        public void AddView(IATextBox view)
        {
            if(this.viewMethod == null)
            {
                this.viewMethod = new UKViewGroupMethod();
            }
            if (this.addView == null) {
                this.addView = new UKViewGroupMethod_addView();
            }
            this.addView.textBox = ((ATextBox)view).UKTextBox;
            this.viewMethod.addView = this.addView;
            viewList.Add(view);
            UpdateUI();
        }
        
        /// <summary>
        /// The child group's own record goes into the viewGroup slot.
        /// </summary>
        public void AddView(IAViewGroup view)
        {
            if(this.viewMethod == null)
            {
                this.viewMethod = new UKViewGroupMethod();
            }
            if (this.addView == null) {
                this.addView = new UKViewGroupMethod_addView();
            }
            this.addView.viewGroup = ((AViewGroup)view).UKViewGroup;
            this.viewMethod.addView = this.addView;
            viewList.Add(view);
            UpdateUI();
        }
	      
        /// <summary>
        /// Looks the view up in viewList and, if found, sets removeViewByID to its ObjectId cast to
        /// int before dropping it from the list and sending. For example, a child with ObjectId 5
        /// that was added via AddView produces removeViewByID 5. A view that was never tracked is
        /// only logged.
        /// </summary>
        public void RemoveView(IAViewObject view) 
        {
            if(viewList.Contains(view))
            {
                if(this.viewMethod == null)
                {
                    this.viewMethod = new UKViewGroupMethod();
                }
                this.viewMethod.removeViewByID = new UKInt { val = (int)view.ObjectId};
                viewList.Remove(view);
                UpdateUI();
            }
            else
            {
    	       Debug.Log("this view doesnt contain view " + view);
    	    }

        }
        
        /// <summary>
        /// Sends for the view-group target type, then drops addView. Without that, the next AddView
        /// would reuse a holder whose earlier slot is still filled.
        /// </summary>
        [XLua.DoNotGen]
        public void UpdateUI() {
            UpdateUI(UKTargetType.ViewGroup);
            this.addView = null;
        }
    }
}
