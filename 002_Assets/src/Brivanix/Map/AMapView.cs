/*
 * Wraps a native map as a UKMapView record tagged with this object's ObjectId; property setters
 * convert values through AViewUtils into the record and cache the originals for the getters.
 * Markers are tracked twice: their UKMarker records go into the record or into pending add and
 * remove commands, while markerList keeps the IAMarker objects so that removals can be matched.
 * Each Set*, marker and clear call fills one field of the lazily created UKMapViewMethod and then
 * calls UpdateUI with the MapView target. Value-changed callbacks are kept in
 * AViewManager.Instance.ValueChangedCallbacks, keyed by ObjectId, and the static
 * MapViewValueChanged looks them up by the id it is given.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityKit;
using UnityEngine;

namespace Brivanix.Map
{
    public class AMapView : AView<UKMapViewMethod>, IAViewObject, IAMapView
    {
        public UKMapView UKMapView;

        private UKMapViewMethod_clearAllMarkers clearAllMarkers;
        private UKMapViewMethod_setMarkerPosition setMarkerPosition;

        /// <summary>
        /// Holds the IAMarker objects added through SetMarkers or AddMarkers. RemoveMarkers emits
        /// IDs only for markers found here, and ClearAllMarkers empties it.
        /// </summary>
        private List<IAMarker> markerList;
        private int zIndex;
        private ARect rect;
        private bool invisible;
        private AColor backgroudColor;
        private ACoordinate centerCoordinate;
        private int zoomLevel;
        private int minZoomLevel;
        public int maxZoomLevel;



        public AMapView()
        {
            this.UKMapView = new UKMapView();
            this.UKMapView.id = new UKInt() { val = (int)ObjectId };
            // markerList must exist before any marker call, because SetMarkers and AddMarkers
            // append to it without a null check.
            this.markerList = new List<IAMarker>();
        }

        public int ZIndex
        {
            get
            {
                return this.zIndex;
            }
            set
            {
                this.UKMapView.zIndex = new UKInt() { val = value };
                this.zIndex = value;
            }
        }

        public ARect Rect
        {
            get
            {
                return this.rect;
            }
            set
            {
                this.UKMapView.rect = AViewUtils.ConvertToUKRect(value);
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
                this.UKMapView.invisible = new UKBool() { val = value };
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
                this.UKMapView.backgroundColor = AViewUtils.ConvertToUKColor(value);
                this.backgroudColor = value;
            }
        }

        public ACoordinate CenterCoordinate
        {
            get
            {
                return this.centerCoordinate;
            }
            set
            {
                this.UKMapView.centerCoordinate = AViewUtils.ConvertToUKCoordinate(value);
                this.centerCoordinate = value;
            }
        }

        public int ZoomLevel
        {
            get
            {
                return this.zoomLevel;
            }
            set
            {
                this.UKMapView.zoomLevel = new UKInt() { val = value };
                this.zoomLevel = value;
            }
        }

        public int MinZoomLevel
        {
            get
            {
                return this.minZoomLevel;
            }
            set
            {
                this.UKMapView.minZoomLevel = new UKInt() { val = value };
                this.minZoomLevel = value;
            }
        }

        public int MaxZoomLevel
        {
            get
            {
                return this.maxZoomLevel;
            }
            set
            {
                this.UKMapView.maxZoomLevel = new UKInt() { val = value };
                this.maxZoomLevel = value;
            }
        }

        /// <summary>
        /// Writes the markers straight into the record instead of a pending command, and sends
        /// nothing by itself. Every element must be an AMarker, because the cast throws
        /// InvalidCastException otherwise. A null list leaves both the record and markerList
        /// unchanged.
        /// </summary>
        public void SetMarkers(List<IAMarker> markers)
        {
            if (markers != null)
            {
                this.UKMapView.markers = new List<UKMarker>();
                for (var i = 0; i < markers.Count; i++)
                {
                    this.UKMapView.markers.Add(((AMarker)markers[i]).UKMarker);
                    this.markerList.Add(markers[i]);
                }
            }
        }

        /// <summary>
        /// Registers the callback under this map's ObjectId, so that MapViewValueChanged can later
        /// find it by that same id.
        /// </summary>
        public void AddValueChangedCallback(MapViewValueChangedDelegate callback)
        {
            AViewManager.Instance.ValueChangedCallbacks.Add(ObjectId, callback);
        }

        public void RemoveValueChangedCallback()
        {
            if (AViewManager.Instance.ValueChangedCallbacks.ContainsKey(ObjectId))
            {
                AViewManager.Instance.ValueChangedCallbacks.Remove(ObjectId);
            }
        }

        public void SetRect(ARect rect)
        {
            if (this.viewMethod == null)
            {
                this.viewMethod = new UKMapViewMethod();
            }
            this.viewMethod.setRect = AViewUtils.ConvertToUKRect(rect);
            // Unlike the loading view, each Set* call here sends right away through UpdateUI. The
            // cached field is not updated, so Rect still returns the last value assigned through
            // the property.
            this.UpdateUI();
        }

        public void SetInvisible(bool invisible)
        {
            if (this.viewMethod == null)
            {
                this.viewMethod = new UKMapViewMethod();
            }
            this.viewMethod.setInvisible = new UKBool() { val = invisible };
            this.UpdateUI();
        }

        public void SetBackgroundColor(AColor backgroundColor)
        {
            if (this.viewMethod == null)
            {
                this.viewMethod = new UKMapViewMethod();
            }
            this.viewMethod.setBackgroundColor = AViewUtils.ConvertToUKColor(backgroundColor);
            this.UpdateUI();
        }

        public void SetCenterCoordinate(ACoordinate coordinate)
        {
            if (this.viewMethod == null)
            {
                this.viewMethod = new UKMapViewMethod();
            }
            this.viewMethod.setCenterCoordinate = AViewUtils.ConvertToUKCoordinate(coordinate);
            this.UpdateUI();
        }

        public void SetZoomLevel(int zoomLevel)
        {
            if (this.viewMethod == null)
            {
                this.viewMethod = new UKMapViewMethod();
            }
            this.viewMethod.setZoomLevel = new UKInt() { val = zoomLevel };
            // The value is not checked against MinZoomLevel or MaxZoomLevel. For example, with a
            // range of 3 to 18, SetZoomLevel(25) still stages 25.
            this.UpdateUI();
        }

        public void AddMarkers(List<IAMarker> markers)
        {
            if (markers != null)
            {
                // A new list is built on each call, so only the markers passed in this call go
                // into addMarkers. markerList still receives every one of them, with no check for
                // duplicates.
                var ukAnnotations = new List<UKMarker>();
                for (var i = 0; i < markers.Count; i++)
                {
                    ukAnnotations.Add(((AMarker)markers[i]).UKMarker);
                    this.markerList.Add(markers[i]);
                }
                if (this.viewMethod == null)
                {
                    this.viewMethod = new UKMapViewMethod();
                }
                this.viewMethod.addMarkers = ukAnnotations;
                this.UpdateUI();
            }
        }

        /// <summary>
        /// Only markers currently in markerList contribute IDs. For example, with A and B added,
        /// RemoveMarkers([B, C]) sends B's id alone and leaves markerList as [A]. A non-null list
        /// that is empty, or that holds no known markers, still stages an empty ID list and calls
        /// UpdateUI.
        /// </summary>
        public void RemoveMarkers(List<IAMarker> markers)
        {
            if (markers != null)
            {
                var ids = new List<UKInt>();
                for (var i = 0; i < markers.Count; i++)
                {
                    if (this.markerList.Contains(markers[i]))
                    {
                        // Markers are identified by their ObjectId cast to int, the same value
                        // AMarker writes into its UKMarker id.
                        ids.Add(new UKInt() { val = (int)markers[i].ObjectId });
                        this.markerList.Remove(markers[i]);
                    }
                }
                if (this.viewMethod == null)
                {
                    this.viewMethod = new UKMapViewMethod();
                }
                this.viewMethod.removeMarkerByIDs = ids;
                this.UpdateUI();
            }
        }

        public void ClearAllMarkers()
        {
            if (this.viewMethod == null)
            {
                this.viewMethod = new UKMapViewMethod();
            }
            // The command carries no data besides reserved = 0. markerList is emptied locally at
            // the same time, so later RemoveMarkers calls find nothing to remove.
            this.viewMethod.clearAllMarkers = new UKMapViewMethod_clearAllMarkers() { reserved = 0 };
            this.markerList.Clear();
            this.UpdateUI();
        }

        public void SetMarkerPosition(IAMarker marker, ACoordinate position)
        {
            if (this.viewMethod == null)
            {
                this.viewMethod = new UKMapViewMethod();
            }
            // The marker need not be in markerList; its ObjectId and converted position are sent
            // as they are. A null marker throws NullReferenceException when ObjectId is read.
            this.viewMethod.setMarkerPosition = new UKMapViewMethod_setMarkerPosition() { markerID = new UKInt() { val = (int)marker.ObjectId }, position = AViewUtils.ConvertToUKCoordinate(position) };
            this.UpdateUI();
        }

        public void UpdateUI()
        {
            this.UpdateUI(UKTargetType.MapView);
        }

        /// <summary>
        /// Called with a view id. When a callback is registered under that id, the stored delegate
        /// is cast back to MapViewValueChangedDelegate and invoked with the new center and zoom. An
        /// id with no entry is only logged, and a stored null delegate is skipped.
        /// </summary>
        public static void MapViewValueChanged(ulong id, ACoordinate centerCoordinate, int zoomLevel)
        {
            if(AViewManager.Instance.ValueChangedCallbacks.ContainsKey(id))
            {
                var callback = (MapViewValueChangedDelegate)AViewManager.Instance.ValueChangedCallbacks[id];
                if (callback != null)
                {
                    callback(centerCoordinate, zoomLevel);
                }
            }
            else
            {
                Debug.Log("ObjectID:" + id + " hasnt add callback!");
            }
        }
    }
}
