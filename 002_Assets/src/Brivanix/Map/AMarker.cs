/*
 * Wraps one map marker as a UKMarker record tagged with this object's ObjectId. The position
 * setter, SetIcon and SetInfoWindow convert values through AViewUtils into that record, which
 * AMapView collects when markers are set or added. Click callbacks are registered in
 * AViewManager.Instance.ClickedCallbacks under ObjectId, and the static MarkerClicked dispatches
 * to them by id.
 */
using System.Collections.Generic;
using UnityKit;
using UnityEngine;

namespace Brivanix.Map
{
    public class AMarker : AViewObject, IAViewObject, IAMarker
    {
        private ACoordinate position;

        public UKMarker UKMarker;

        public AMarker()
        {
            this.UKMarker = new UKMarker();
            this.UKMarker.id = new UKInt() { val = (int)ObjectId };
        }

        public ACoordinate Position
        {
            get
            {
                return this.position;
            }
            set
            {
                this.UKMarker.position = AViewUtils.ConvertToUKCoordinate(value);
                this.position = value;
            }
        }


        /// <summary>
        /// Nothing is sent from here. The change lives only in the UKMarker record, which is what
        /// AMapView passes along in SetMarkers and AddMarkers.
        /// </summary>
        public void SetIcon(AMarkerIcon icon)
        {
            this.UKMarker.icon = AViewUtils.ConvertToUKMarkerIcon(icon);
        }

        public void SetInfoWindow(AMarkerInfoWindow infoWindow)
        {
            this.UKMarker.infoWindow = AViewUtils.ConvertToUKMarkerInfoWindow(infoWindow);
        }

        public void AddClickedCallback(MarkerClickedDelegate callback)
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

        /// <summary>
        /// An unregistered id is only logged. A registered null delegate is skipped; otherwise idx
        /// is passed to the callback unchanged.
        /// </summary>
        public static void MarkerClicked(ulong id, int idx)
        {
            if (AViewManager.Instance.ClickedCallbacks.ContainsKey(id))
            {
                var callback = (MarkerClickedDelegate)AViewManager.Instance.ClickedCallbacks[id];
                if (callback != null)
                {
                    callback(idx);
                }
            }
            else
            {
                Debug.Log("ObjectID:" + id + " hasnt add callback!");
            }
        }
    }
}
