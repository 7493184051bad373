/*
 * A lazily created singleton MonoBehaviour that holds per-object callback tables and routes
 * encoded actions from MapService to the static handlers of the view classes. The first Instance
 * access creates a GameObject that persists across scene loads and subscribes one handler to
 * MapService.Instance.onReceiveActionEvent. That handler Jce-decodes the action bytes into a
 * UKCallbackTarget, chooses a case by targetType, decodes the parameter bytes into the matching
 * callback data and forwards the ids and values.
 */
using UnityEngine;
using System;
using System.Collections;
using UnityKit;
using Wup.Jce;
using XLua;

namespace Brivanix.Map{
	public class AViewManager : MonoBehaviour{
		private static AViewManager instance = null;
		public IAScene CurrentScene { 
			get { return currentScene; }
			set {currentScene = value;}
		}
		
		/// <summary>
		/// These three tables stay null until init runs.
		/// </summary>
		public Hashtable ClickedCallbacks;
		public Hashtable ValueChangedCallbacks;
		public Hashtable ScreenShotedCallbacks;

		private IAScene currentScene;
		private static OnReceiveActionHandle receiveActionHandler;

		[XLua.DoNotGen]
        public AViewManager() {
        }

		public static AViewManager Instance {
			get {
				// The handler is subscribed in the same branch that creates the instance, so it is
				// attached once for each instance created here.
				if (instance == null) {
					GameObject gameObject = new GameObject();
					instance = gameObject.AddComponent(typeof(AViewManager)) as AViewManager;
					gameObject.name = "ApolloViewManager";
					UnityEngine.Object.DontDestroyOnLoad(gameObject);

					MapService.Instance.onReceiveActionEvent += delegate(byte[] action, byte[] parameter){
						Debug.Log("onReceiveActionEvent");
						UKCallbackTarget target = new UKCallbackTarget();
						JceInputStream stream = new JceInputStream(action);
						target.ReadFrom(stream);
						// targetType picks the receiver: 4 goes to AButton, 8 to ATableView with a
						// row index, 10 to ACheckBox with the checked state, 7 to the map view and
						// 0 to AScene with an image. Any other value is ignored.
						switch(target.targetType) {
						case 4:
							AButton.ButtonClicked((ulong)target.targetID.val);
							break;
						case 8: {
								UKTableViewCallbackData_Clicked tableViewClicked = new UKTableViewCallbackData_Clicked();
								stream = new JceInputStream(parameter);
								tableViewClicked.ReadFrom(stream);
								ATableView.TableViewClicked((ulong)target.targetID.val, tableViewClicked.idx.val);
							}
							break;		
						case 10: {
							UKCheckBoxCallbackData_ValueChanged valueChanged = new UKCheckBoxCallbackData_ValueChanged();
							stream = new JceInputStream(parameter);
							valueChanged.ReadFrom(stream);
							ACheckBox.CheckBoxClicked((ulong)target.targetID.val, valueChanged.isChecked.val);
							}
							break;
						case 7:
							// For 7, callbackType 0 reports the marker id read from the parameter
							// bytes rather than targetID, and 1 reports the new center coordinate
							// and zoom level.
							if (target.callbackType == 0) {
								UKMapViewCallbackData_Clicked clicked = new UKMapViewCallbackData_Clicked();
								stream = new JceInputStream(parameter);
								clicked.ReadFrom(stream);
								AMarker.MarkerClicked((ulong)clicked.markerID.val, clicked.idx.val);
							} else if (target.callbackType == 1) {
								UKMapViewCallbackData_ValueChanged valueChanged = new UKMapViewCallbackData_ValueChanged();
								stream = new JceInputStream(parameter);
								valueChanged.ReadFrom(stream);
								AMapView.MapViewValueChanged((ulong)target.targetID.val, AViewUtils.ConvertToACoordinate(valueChanged.centerCoordinate), valueChanged.zoomLevel.val);
							} else {
								Debug.Log("MapView Unknown CallbackType");
							}
							break;
						case 0: {
							UKSceneCallbackData_ScreenShot screenShot = new UKSceneCallbackData_ScreenShot();
							stream = new JceInputStream(parameter);
							screenShot.ReadFrom(stream);              
							AScene.ScreenShoted((ulong)target.targetID.val, AViewUtils.ConvertToAImage(screenShot.image));
							}
							break;
						default:
							break;
						}				
					};
				}
				return instance;
			}
		}

		/// <summary>
		/// This is the only place the tables are created, so it must run before any lookup such as
		/// AViewObject.RemoveCallback. Calling it again discards every existing entry.
		/// </summary>
		public void init() {
			ClickedCallbacks = new Hashtable();
			ValueChangedCallbacks = new Hashtable();
			ScreenShotedCallbacks = new Hashtable();
        }
	}
}
