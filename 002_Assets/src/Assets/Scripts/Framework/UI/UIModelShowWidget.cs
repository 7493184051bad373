/*
 * Shows a 3D model inside an NGUI widget by running a separate stage prefab with its own camera.
 * ShowModel loads a model into the stage, either at once or through ModelService with
 * OnLoadModelCompleted finishing the load, and the stage is created on first use. Each frame,
 * Update fits the stage camera's projection to the widget's on-screen rectangle, either directly
 * or through an SSAA render texture drawn by OnFill. Finger events rotate or tap the model once
 * one is shown, and a list of components receives every ModelShowEvent in a fixed order. OnDisable
 * drops the model and the stage.
 */
using System;
using System.Collections.Generic;
using Assets.Plugins.Common;
using Assets.Plugins.Resource;
using Assets.Scripts.Framework.GFX.RenderAdapter;
using UnityEngine;

namespace Assets.Scripts.Framework.UI
{
	/// <summary>
	/// 模型展示模块。
	/// </summary>
	public class UIModelShowWidget : UIWidget, AssetService.IAssetLoadCallback, ModelService.IModelLoadCallback
	{
		/// <summary>
		/// 协程Tag。
		/// </summary>
		private const string CoroutineTag = "ModelShow";

		/// <summary>
		/// Set in OnEnable from the shared counter and used in Create to offset this instance's
		/// stage along x.
		/// </summary>
		public int this_instance_id = 0;
		/// <summary>
		/// Incremented in OnEnable and decremented in OnDisable, so it counts enabled widgets
		/// rather than issuing unique ids.
		/// </summary>
		public static int instance_count = 0;
		/// <summary>
		/// 英雄资源。
		/// </summary>
		public AssetService.ModelAsset HeroAsset
		{
			get { return _heroAsset; }
		}

		/// <summary>
		/// 显示参数
		/// </summary>
		public ModelShowParam ShowParam
		{
			get { return _showParam; }
		}

		/// <summary>
		/// Temporary render texture the stage camera draws into when mUseSSAA is on; null
		/// otherwise, or after focus is regained, until SyncCamera recreates it.
		/// </summary>
		public RenderTexture ssaaBuffer;

		/// <summary>
		/// 发送事件。
		/// </summary>
		/// <param name="evt"></param>
		/// <param name="args"></param>
		public void SendEvent(ModelShowEvent evt, object args = null)
		{
			// Events sent before Create has built the component list are dropped.
			if (_allComponent != null)
			{
				// Components hear the event in the order Create added them, animation first and
				// audio last.
				for (int i = 0; i < _allComponent.Count; i++)
				{
					_allComponent[i].OnEvent(evt, args);
				}
			}
		}

		/// <summary>
		/// 创建。
		/// </summary>
		/// <param name="type"></param>
		public void Create(Transform parentTf, ModelShowType type = ModelShowType.ModelShowType_HeroUp, 
						   string modelPrefab = "", bool enableVoice = false)
		{
			// Create runs once per stage: later calls, such as the one in every ShowModel, return
			// here until Destroy clears _rootAsset.
			if (_rootAsset != null)
			{
				return;
			}

			// The component list is rebuilt only on the first successful pass, so event handlers
			// keep a stable set while the stage lives.
			_allComponent = new List<ModelShowComponentBase>();
			_allComponent.Add(new ModelShowAnimationComponent(this));
			_allComponent.Add(new ModelShowLuaProxyComponent(this));
			_allComponent.Add(new ShowModelLookIKComponent(this));
			_allComponent.Add(new ModelShowRenderComponent(this));
			_allComponent.Add(new ModelShowEffectComponent(this));
			_allComponent.Add(new ModelShowAudioComponent(this));

			switch (type)
			{
				case ModelShowType.ModelShowType_Custom:
					_rootAsset = AssetService.AssetService.GetInstance().LoadInstantiateAsset(
						modelPrefab, 3, null);
					break;
				default:
					_rootAsset = AssetService.AssetService.GetInstance().LoadInstantiateAsset(
						"UIPrefab/NeverUnload/3DModelShowNew", 3, null);
					break;
			}
			if (_rootAsset == null)
			{
				Log.LogE("ModelShow.Create error : no found resource");
				return;
			}
			// Each instance's stage sits 50 units further along x; with this_instance_id 3 it is
			// at x = 150, away from other stages.
			_rootAsset.Tf.ExtSetPosition(new Vector3(this_instance_id * 50, 0, 0));
			// Detached to the scene root and kept across scene loads; only Destroy unloads it.
			_rootAsset.Tf.ExtSetParent(null);
			_rootAsset.Go.ExtDontDestroyOnLoad();

			// The render camera is looked up at the path Camera/3DCamera/3DCamera; if any level is
			// missing, _camera stays null.
			Transform camerarootTf = _rootAsset.Tf.FindChild("Camera");
			if (camerarootTf != null)
			{
				Transform camera3DRootTf = camerarootTf.FindChild("3DCamera");
				if (camera3DRootTf != null)
				{
					camera3DRootTf = camera3DRootTf.FindChild("3DCamera");
					if (camera3DRootTf != null)
					{
						_camera = camera3DRootTf.camera;
						// Applies the serialized depth now; later changes go through the
						// RendCameraDepth setter.
						_camera.depth = (float)RendCameraDepth;
					}
				}
			}

			Transform modelRootTf = _rootAsset.Tf.FindChild("Model");
			if (modelRootTf)
			{
				//阴影摄像机
				_shadowCameraTf = modelRootTf.FindChild("Camera");

				// ModelPosition is the node that drags rotate and that raycasts must hit; its
				// child ModelRotate is the parent the model is loaded under.
				_heroRotateTf = modelRootTf.FindChild("ModelPosition");
				if (_heroRotateTf)
				{
					_heroRootTf = _heroRotateTf.FindChild("ModelRotate");
				}
			}

			_effectTf = _rootAsset.Tf.FindChild("Effects");

			_rootAsset.Go.ExtSetActive(true);

			//开启3D 拍摄
			if (mUse3DCamera)
			{
				_camera.enabled = true;

				// With SSAA the camera clears to transparent black because its image is composited
				// through the widget's material, not drawn straight to the screen.
				if (mUseSSAA)
				{
					_camera.backgroundColor = new Color(0f, 0f, 0f, 0f);
					_camera.clearFlags = CameraClearFlags.SolidColor;
				}
				else
				{
					// Without SSAA the camera draws over what is already on screen, so it must not
					// clear it.
					_camera.clearFlags = CameraClearFlags.Nothing;
				}
			}
			else
			{
				_camera.enabled = false;
			}
		}

		/// <summary>
		/// 销毁。
		/// </summary>
		public void Destroy()
		{
			if (_rootAsset != null)
			{
				AssetService.AssetService.GetInstance().Unload(_rootAsset);
				_rootAsset = null;
			}

			if (_camera != null)
			{
				_camera.enabled = false;
			}
			if (ssaaBuffer != null)
			{
				_camera.targetTexture = null;
				RenderTexture.ReleaseTemporary(ssaaBuffer);
				ssaaBuffer = null;
			}

			_heroRootTf = null;
			_heroRotateTf = null;
			_shadowCameraTf = null;
			_camera = null;
			_heroAssetFilename = null;
			_rootAssetFilename = null;
			_loadingAssetPath = string.Empty;
		}


		/// <summary>
		/// 显示模型。
		/// </summary>
		/// <param name="param"></param>
		public void ShowModel(ModelShowParam param)
		{
			// A missing parameter or resource info leaves the current model and state untouched.
			if (param == null
				|| param.resInfo == null)
			{
				Log.LogE("ModelShow: show param invalid.");
				return;
			}

			_showParam = param;
			// The widget's own shadow and reflection flags override whatever the caller put in the
			// parameter.
			_showParam.useShadow = mCastShadow;
			_showParam.useReflect = mUseReflect;
			Create(null, ModelShowType.ModelShowType_HeroUp, string.Empty, param.enableVoice);

			//这里手动设置为LOD1或者LOD2，应召唤单位需求
			int lod = 1;
			if (ShowParam.useLod2)
			{
				lod = 2;
			}
			string modelPath = param.resInfo.GetShowModelPathForceLOD(lod);
			string aniPath = param.resInfo.GetAnimationPathForce(lod);

			_cameraPos = param.resInfo.CameraPosFar;
			_cameraRotate = param.resInfo.CameraRotateFar;

			if (null != _shadowCameraTf)
			{
				_shadowCameraTf.localPosition = param.resInfo.ShadowCameraPos;
				_shadowCameraTf.localEulerAngles = param.resInfo.ShadowCameraRotate;
			}

			// _assetPath is the model on show and _loadingAssetPath the one in flight (empty when
			// none), so this branch runs only for a model that is neither.
			if (modelPath != _assetPath
				&& modelPath != _loadingAssetPath)
			{
				// A pending asynchronous load is cancelled before its filename is overwritten;
				// otherwise its completion could match the new _heroAssetFilename.
				if (!string.IsNullOrEmpty(_loadingAssetPath)
					&& _heroAssetFilename != null)
				{
					ModelService.ModelService.GetInstance().CancelAsync(
						this, _heroAssetFilename, 0);
				}

				CoroutinesService.CoroutinesService.GetInstance().StopAllGlobalCoroutinesWithTag(CoroutineTag);

				_heroAssetFilename = modelPath;

				// Asynchronously, the old model is unloaded straight away and OnLoadModelCompleted
				// shows the new one once ModelService reports success.
				if (ShowParam.asyncLoad)
				{
					_loadingAssetPath = modelPath;
					UnloadModelSync();

					ModelService.ModelService.GetInstance().LoadAsync(
							this, _heroAssetFilename, aniPath,
							1,
							2, null, 0);
				}
				else
				{
					_loadingAssetPath = string.Empty;

					ShowModelSync(modelPath, aniPath);

					SendEvent(ModelShowEvent.MSE_OnLoaded);
				}
			}
			else if (string.IsNullOrEmpty(_loadingAssetPath))
			{
				ResetCameraTransform();
				SendEvent(ModelShowEvent.MSE_OnLoaded);

				Hide(false);
			}
		}

		/// <summary>
		/// 播放演示时展现。
		/// </summary>
		public bool IsPlayingShowTime()
		{
			// Reads a flag on the current parameter, so ShowModel must have been called first.
			return ShowParam._status_playingShow;
		}

		/// <summary>
		/// 演示时展现。
		/// </summary>
		public void PlayShowTime(int index = 0)
		{
			SendEvent(ModelShowEvent.MSE_OnPlayShowTime, index);
		}

		/// <summary>
		/// 播放特效
		/// </summary>
		public void PlayEffect(int index)
		{
			SendEvent(ModelShowEvent.MSE_OnPlayEffect, index);
		}


		/// <summary>
		/// 隐藏。
		/// </summary>
		/// <param name="isHide"></param>
		public void Hide(bool isHide)
		{
			// Hides only the model root, so the stage camera and effects keep running.
			if (_heroRootTf != null)
			{
				_heroRootTf.gameObject.ExtSetActive(!isHide);
			}
		}

		/// <summary>
		/// 重置摄像机。
		/// </summary>
		public void ResetCameraTransform()
		{
			// Restores the camera pose taken from the resource info in ShowModel.
			if (_camera != null)
			{
				Transform tf = _camera.transform;
				tf.localPosition = _cameraPos;
				tf.localEulerAngles = _cameraRotate;
			}
		}

		/// <summary>
		/// 显示模型。
		/// </summary>
		/// <param name="assetPath"></param>
		/// <param name="animationPath"></param>
		private void ShowModelSync(string assetPath, string animationPath)
		{
			// Clearing the cached queue makes the next CheckRender push the render queue to the
			// new model's adapter.
			_mLastQueue = 0;

			// Without a model root the stage is not usable and nothing changes, not even
			// _assetPath.
			if (_heroRootTf == null)
			{
				return;
			}

			// Loading the path already on show is skipped, which also makes repeated calls cheap.
			if (assetPath == _assetPath)
			{
				return;
			}
			ResetCameraTransform();
			_assetPath = assetPath;

			UnloadModelSync();

			// Any drag in progress is dropped and the rotation reset, so a new model starts facing
			// forward.
			_fingerIndex = -1;
			_heroRotateTf.localRotation = Quaternion.identity;

			if (!string.IsNullOrEmpty(_assetPath))
			{
				// 加载模型
				_heroAsset = LoadModel(_assetPath, animationPath, _heroRootTf);
				if (_heroAsset == null)
				{
					Log.LogE("ModelShow.Show error : create character model failed : {0}", _assetPath);
					return;
				}
				// The model's own layer is kept so UnloadModelSync can restore it before handing
				// the model back.
				_originalLayer = _heroAsset.Go.layer;
				_heroRootTf.gameObject.ExtSetActive(true);

				// 设置模型展示图层
				_heroAsset.Go.ExtSetLayerRecursively(1);
			


				// layer
				if (!mUse3DCamera)
				{
					Renderer[] components = _heroRotateTf.GetComponentsInChildren<Renderer>(true);

					if(components != null)
					{
						for(int i = 0; i < components.Length; i++)
						{
							components[i].gameObject.ExtSetLayer (5);
							SkinnedMeshRenderer skinnedMeshRenderer = components[i] as SkinnedMeshRenderer;
							if (skinnedMeshRenderer != null)
							{
								skinnedMeshRenderer.localBounds = new Bounds(Vector3.zero, Vector3.one * 99999);
							}
							MeshRenderer meshRenderer = components[i] as MeshRenderer;
							if (meshRenderer != null)
							{
								MeshFilter meshFilter = meshRenderer.gameObject.GetComponent<MeshFilter>();
								if (meshFilter != null)
								{
									meshFilter.sharedMesh.bounds = new Bounds(Vector3.zero, Vector3.one * 99999);
								}
							}
						}						
					}
				}
			

				// Each shadow's caster mask matches the layer the model was put on: bit 1 for the
				// 3D camera path (set just above) and bit 5 otherwise.
				if (mUseShadow)
				{
					DynamicShadow[] shadows = _heroRotateTf.parent.gameObject.GetComponentsInChildren<DynamicShadow>();
					if (null == shadows || 0 == shadows.Length)
					{
						// A prefab with no DynamicShadow simply casts no shadow.
						shadows = new DynamicShadow[0];
					}
					for (int i = 0; i < shadows.Length; ++i)
					{
						DynamicShadow shadow = shadows[i];
						if (mUse3DCamera)
						{
							shadow.ShadowCastersMask = (1 << 1);
						}
						else
						{
							shadow.ShadowCastersMask = (1 << 5);
						}
					}

	
					if (shadows.Length > 0)
					{
						DynamicShadow.EnableDynamicShow(_heroRotateTf.parent.gameObject, true);
					}
				}

				// Finger events are static, so the flag makes sure the handlers are added only
				// once however many models are shown in turn.
				if (!_fingerEventHandle)
				{
					_fingerEventHandle = true;
					FingerInputManager.OnFingerDragBegin += OnFingerDragBeginEventHandler;
					FingerInputManager.OnFingerDragMove += OnFingerDragMoveEventHandler;
					FingerInputManager.OnFingerDragEnd += OnFingerDragEndEventHandler;
					FingerInputManager.OnFingerTap += OnFingerTapEventHandler;
				}


				_heroAsset.Go.ExtSetActive(true);

			}
			else
			{
				// An empty path is the unload case used by OnDisable: shadows are switched off and
				// the finger handlers removed, so no dangling subscription remains.
				if (mUseShadow)
				{
					DynamicShadow.EnableDynamicShow(_heroRotateTf.parent.gameObject, false);
				}

				if (_fingerEventHandle)
				{
					_fingerEventHandle = false;
					FingerInputManager.OnFingerDragBegin -= OnFingerDragBeginEventHandler;
					FingerInputManager.OnFingerDragMove -= OnFingerDragMoveEventHandler;
					FingerInputManager.OnFingerDragEnd -= OnFingerDragEndEventHandler;
					FingerInputManager.OnFingerTap -= OnFingerTapEventHandler;
				}
			}
		}

		/// <summary>
		/// 卸载模型。
		/// </summary>
		private void UnloadModelSync()
		{
			// The layer is put back before Unload because ShowModelSync moved the whole hierarchy
			// to layer 1.
			if (_heroAsset != null)
			{
				_heroAsset.Go.ExtSetLayerRecursively(_originalLayer);
				ModelService.ModelService.GetInstance().Unload(_heroAsset);
				_heroAsset = null;
			}
		}

		/// <summary>
		/// 加载模型。
		/// </summary>
		/// <param name="assetPath"></param>
		/// <param name="animationPath"></param>
		/// <param name="parentTf"></param>
		/// <param name="aniName"></param>
		/// <returns></returns>
		private AssetService.ModelAsset LoadModel(string assetPath, string animationPath, Transform parentTf,
												  string aniName = null)
		{
			// Synchronous load through ModelService; the model is returned to the caller
			// unparented unless parentTf is given.
			AssetService.ModelAsset asset = ModelService.ModelService.GetInstance().LoadSync(
				assetPath, animationPath, 2);
			if (asset == null)
			{
				Log.LogE("load resource failed:{0}", assetPath);
				return null;
			}

			if (parentTf != null)
			{
				// False keeps the model's local transform, so it sits at the parent's origin
				// instead of keeping its world position.
				asset.Tf.SetParent(parentTf, false);
			}

			// The optional clip is played only when the animation component has it; otherwise the
			// model keeps its default state.
			if (!string.IsNullOrEmpty(aniName))
			{
				if (asset.AnimationCpt.GetClip(aniName) != null)
				{
					asset.AnimationCpt.Play(aniName);
				}
			}

			return asset;
		}

		/// <summary>
		/// 是否被UI阻挡
		/// </summary>
		/// <returns></returns>
		private bool isBlockByUI()
		{
			// Without an NGUI main camera nothing can block, so touches always reach the model.
			if (UICamera.mainCamera != null)
			{
				//当前UICamera点击到哪个控件
				GameObject curHitUI = UICamera.selectedObject;
				bool blocked = curHitUI != null;
				//是UIRoot，说明这次屏幕触摸没有命中UI
				if (curHitUI != null && curHitUI.name == "UIRoot")
				{
					return false;
				}

				if (curHitUI != null)
				{
					//当前命中控件的父控件是否是蒙板，如果是，阻挡判断为false
					Transform tf = curHitUI.transform;
					if (tf.parent != null)
					{
						string parentName = tf.parent.name;
						// Controls under these modal parents do not block, so the model can still
						// be dragged behind them.
						if (parentName == "BlurModal"
							|| parentName == "BlackModal"
							|| parentName == "FullScreenModal")
						{
							return false;
						}
					}
				}
				return blocked;
			}
			return false;
		}


		/// <summary>
		/// 触摸拖动开始。
		/// </summary>
		/// <param name="fingerIndex"></param>
		/// <param name="fingerPos"></param>
		/// <param name="startPos"></param>
		private void OnFingerDragBeginEventHandler(int fingerIndex, Vector2 fingerPos, Vector2 startPos)
		{
			// Only one finger drives rotation at a time; _fingerIndex is -1 while no drag is
			// tracked.
			if (!_camera || _fingerIndex != -1)
			{
				return;
			}

			// 判断是否被遮挡
			if (isBlockByUI())
			{
				return;
			}

			// The ray must be built with the on-screen projection, not the render-texture one, or
			// it would miss the model under SSAA.
			MarkForBeginRaycast();

			Ray ray = _camera.ScreenPointToRay(startPos);

			MarkForEndRaycast();

			RaycastHit hitInfo;
			// Only colliders on layer bit 4 are tested, and the hit has to be the ModelPosition
			// node itself, not a child.
			if (!Physics.Raycast(ray, out hitInfo, float.PositiveInfinity, 1 << 4))
			{
				return;
			}

			Transform tf = hitInfo.transform;
			if (tf != _heroRotateTf)
			{
				return;
			}

			_fingerIndex = fingerIndex;
		}

		/// <summary>
		/// 手指拖动。
		/// </summary>
		/// <param name="fingerIndex"></param>
		/// <param name="fingerPos"></param>
		/// <param name="delta"></param>
		private void OnFingerDragMoveEventHandler(int fingerIndex, Vector2 fingerPos, Vector2 delta)
		{
			// Moves from other fingers, or any move while canRotate is off, are ignored.
			if (fingerIndex != _fingerIndex
				|| !ShowParam.canRotate)
			{
				return;
			}

			SendEvent(ModelShowEvent.MSE_OnRotate);

			// Horizontal drag maps to yaw at 1.4 degrees per unit, reversed: a delta.x of 10 gives
			// -14 degrees. The clamp only matters past about 214 units in one move.
			float deltaAngle = -delta.x * 1.4f;
			deltaAngle = Mathf.Clamp(deltaAngle, -300, 300);
			Quaternion newRot = _heroRotateTf.localRotation * Quaternion.AngleAxis(deltaAngle, Vector3.up);
			_heroRotateTf.localRotation = newRot;
		}

		/// <summary>
		/// 手指结束拖动。
		/// </summary>
		/// <param name="fingerIndex"></param>
		/// <param name="fingerPos"></param>
		private void OnFingerDragEndEventHandler(int fingerIndex, Vector2 fingerPos)
		{
			if (fingerIndex != _fingerIndex)
			{
				return;
			}

			// Frees the slot so another finger can start a drag.
			_fingerIndex = -1;
		}

		/// <summary>
		/// 手指点击。
		/// </summary>
		/// <param name="fingerIndex"></param>
		/// <param name="fingerPos"></param>
		/// <param name="tapCount"></param>
		private void OnFingerTapEventHandler(int fingerIndex, Vector2 fingerPos, int tapCount)
		{
			MarkForBeginRaycast();

			Ray ray = _camera.ScreenPointToRay(fingerPos);

			MarkForEndRaycast();

			RaycastHit hitInfo;
			bool result = Physics.Raycast(ray, out hitInfo, float.PositiveInfinity, 1 << 4);
			if (!result)
			{
				return;
			}

			Transform tf = hitInfo.transform;

			// MSE_OnTap carries the raw hit and is sent before the UI check, so components see
			// taps on any layer-4 collider even under UI.
			SendEvent(ModelShowEvent.MSE_OnTap, hitInfo);

			// 判断是否被遮挡
			if (isBlockByUI())
			{
				return;
			}

			if (tf != _heroRotateTf)
			{
				return;
			}

			// MSE_OnTapTarget fires only for an unblocked tap on the ModelPosition node.
			SendEvent(ModelShowEvent.MSE_OnTapTarget);
		}

		#region IAssetLoadCallback实现
		/// <summary>
		/// 资源加载完成处理。
		/// </summary>
		/// <param name="assetName"></param>
		/// <param name="result"></param>
		/// <param name="resource"></param>
		public void OnLoadAssetCompleted(string assetName, int result, Plugins.Resource.CResource resource)
		{
			// A non-zero result is a failed load and is ignored.
			if (result != 0)
			{
				return;
			}

			if (assetName == _rootAssetFilename)
			{
				Create(null, ModelShowType.ModelShowType_Custom, assetName, _showParam.enableVoice);
			}
			else
			{
				Log.LogE("Error asset on ModelShow!");
			}
		}
		#endregion

		#region IModelLoadCallback实现
		/// <summary>
		/// 模型资源加载完成。
		/// </summary>
		/// <param name="modelPath"></param>
		/// <param name="animationPath"></param>
		/// <param name="result"></param>
		public void OnLoadModelCompleted(string modelPath, string animationPath, int result)
		{
			if (result != 0)
			{
				return;
			}

			// A completion is accepted only for the current filename while a load is still marked
			// in flight, so cancelled or replaced loads are ignored.
			if (modelPath == _heroAssetFilename && !string.IsNullOrEmpty(_loadingAssetPath))
			{
				// ShowModelSync loads the model by path synchronously; the loading path is cleared
				// only afterwards so the ShowModel check sees the load as finished.
				ShowModelSync(_loadingAssetPath, animationPath);

				SendEvent(ModelShowEvent.MSE_OnLoaded);

				_loadingAssetPath = string.Empty;
			}
		}
		#endregion

		private int ToNearestPowerOf2(int x)
		{
			int s = (int)(BitConverter.DoubleToInt64Bits((double)(x + 2 * x / 3)) >> 52) - 0x3ff;
			int log = 1 << s;

			//忽略太大的尺寸
			if (log > 2048)
			{
				log = 2048;
			}
			return log;
		}


		#region 同步摄像机
		private void SyncCamera()
		{
			if (_camera != null)
			{
				// The SSAA buffer is sized to the widget in screen pixels times the scale: a
				// 400-wide widget with pixel adjustment 1 gives 800, or 400 when render feature 4
				// is off.
				if (mUseSSAA)
				{
					float pixelApjustment = root.pixelSizeAdjustment;
					float scale = 2.0f;
					if (!SimpleSingleton<SystemSetting>.GetInstance().IsRenderFeatureEnable(4, false))
					{
						scale = 1;
					}
					int w = Mathf.FloorToInt((float)width / pixelApjustment * scale);
					int h = Mathf.FloorToInt((float)height / pixelApjustment * scale);

					// The buffer is rebuilt only when missing or when its size changes, not every
					// frame.
					if (ssaaBuffer == null)
					{
						recreateRenderBuffer(w, h);
					}
					else if (ssaaBuffer.width != w || ssaaBuffer.height != h)
					{
						recreateRenderBuffer(w, h);
					}
				}
				Vector4 v = this.drawingDimensions;

				//新的localToWorldMatrix 去掉了所有缩放等 计算出来此时的矩阵 * localtoWorld可以得到原本的非根节点到根节点的旋转位移矩阵
				var localToWorldMatrix2 = Matrix4x4.identity;
				// Starts from the panel's matrix and forces its diagonal entries to 1.
				localToWorldMatrix2 = panel.cachedTransform.localToWorldMatrix;
				localToWorldMatrix2.m00 = 1;
				localToWorldMatrix2.m11 = 1;
				localToWorldMatrix2.m22 = 1;
				localToWorldMatrix2.m33 = 1;
					
				//需要将 根节点此时的坐标 转换到 相对本节点是什么样子的
				var panelToLocalMatrix = panel.worldToLocal * localToWorldMatrix2 * cachedTransform.localToWorldMatrix;



				// Corners of the widget's drawing rectangle, taken into the panel's space in
				// reference units.
				Vector3 minUV = panelToLocalMatrix.MultiplyPoint3x4(new Vector3(v.x, v.y, 0));
				Vector3 maxUV = panelToLocalMatrix.MultiplyPoint3x4(new Vector3(v.z, v.w, 0));
				float aspect = (float)Screen.width / Screen.height;

				//计算目标32：18放大到当前分辨率的比例，等比由高度引起
				float heightFactor = Mathf.Clamp01(1.775f / aspect);
				//计算目标32：18放大到当前分辨率的比例, 等比由宽度引起
				float widthFactor = Mathf.Clamp01(aspect / 1.775f);

				// Scaling by the reference size and adding 0.5 turns centred units into 0..1
				// viewport units: x from -284 to 284 with heightFactor 1 gives 0.25 to 0.75.
				minUV.x = (minUV.x / 1136f) * heightFactor;
				minUV.y = (minUV.y / 640f) * widthFactor;
				maxUV.x = (maxUV.x / 1136f) * heightFactor;
				maxUV.y = (maxUV.y / 640f) * widthFactor;

				minUV += new Vector3(0.5f, 0.5f, 0);
				maxUV += new Vector3(0.5f, 0.5f, 0);

				// wh is the widget's height as a fraction of the viewport and startX, startY its
				// centre; they feed the reprojection matrix.
				float wh = maxUV.y - minUV.y;
				float startX = (minUV.x + maxUV.x) * 0.5f;
				float startY = (minUV.y + maxUV.y) * 0.5f;
				//公式应该是这样 普通投影矩阵 * 横纵向缩放矩阵 * 平移矩阵
				//先当作正方形渲染，在剪裁 若干比例 这样不会引起前大后小

				//屏幕范围到摄像机裁剪空间 先放大后平移
				_rtMatrix = CalculateDefaultProjectionMatrix((float)width / (float)height);
				_reprojMatrix = CalculateReprojMatrix(aspect, startX, startY, wh);

				if (!mUseSSAA)
				{
					SetCustomCameraMatrix(_reprojMatrix);
				}
				else
				{
					SetCustomCameraMatrix(_rtMatrix);
				}

				// Without the 3D camera, character adapters get the GPU-adjusted projection times
				// the view matrix, so their shaders place the model the same way the camera would.
				if (!mUse3DCamera)
				{
					// 修正模型材质渲染区域
					if (_heroAsset != null && _heroAsset.Go != null)
					{
						CharacterRenderAdapter[] renderAdapterArr = _heroRotateTf.GetComponentsInChildren<CharacterRenderAdapter>();
						if (renderAdapterArr.Length > 0)
						{
							Matrix4x4 gvpMatrix = GL.GetGPUProjectionMatrix(_reprojMatrix, false);
							Matrix4x4 gvpMatrixMos = gvpMatrix * _camera.worldToCameraMatrix;
							for (int i = 0; i < renderAdapterArr.Length; ++i)
							{
								renderAdapterArr[i].SetReplacementMVP(gvpMatrixMos, _camera.worldToCameraMatrix, _camera.transform.position);
							}
						}
					}
				}
			}
		}
		#endregion



		#region 光线检测
		private void MarkForBeginRaycast()
		{
			// Under SSAA the camera normally holds _rtMatrix and targets the buffer; for a raycast
			// it briefly takes the screen matrix with no target. MarkForEndRaycast must follow to
			// put both back.
			if (mUseSSAA && ssaaBuffer != null)
			{
				SetCustomCameraMatrix(_reprojMatrix);
				_camera.targetTexture = null;
			}
		}
		private void MarkForEndRaycast()
		{
			if (mUseSSAA && ssaaBuffer != null)
			{
				SetCustomCameraMatrix(_rtMatrix);
				_camera.targetTexture = ssaaBuffer;
			}
		}


		/// <summary>
		/// Moves the image centre to startx, startY in viewport units and shrinks it to the widget
		/// height: startx 0.75 subtracts 0.5 from m02, which moves the centre by +0.5 in normalised
		/// device x.
		/// </summary>
		Matrix4x4 CalculateReprojMatrix(float aspect, float startx, float startY, float height)
		{
			Matrix4x4 v1 = CalculateDefaultProjectionMatrix(aspect);
			v1.m02 += (0.5f - startx) * 2;
			v1.m12 += (0.5f - startY) * 2;
			v1.m00 *= height;
			v1.m11 *= height;
			return v1;
		}

		void SetCustomCameraMatrix(Matrix4x4 mat)
		{
			// The viewport is always the full rectangle, because the matrix itself does the
			// placement.
			_camera.rect = new Rect(0, 0, 1, 1);
			//这个矩阵上面记录建立过了，在外面重新绑定比较好，避免Lua的情况下每帧都重绑增加负载
			_camera.projectionMatrix = mat;
		}
		static Matrix4x4 CalculateDefaultProjectionMatrix(float aspect)
		{
			// 30 degree vertical field of view with near 0.1 and far 20; both matrices are built
			// from this.
			Matrix4x4 matrix = Matrix4x4.Perspective(30, aspect, 0.1f, 20);
			return matrix;
		}

		#endregion

		#region UIWidget实现
		public override bool hasVertices
		{
			get
			{
				// Always reports vertices, so the widget gets a draw call even without a texture;
				// GetRenderQueue reads its queue.
				return true;
			}
		}

		/// <summary>
		/// 渲染摄像机深度。
		/// </summary>
		public int RendCameraDepth
		{
			get { return mRendCamDepth; }
			set
			{
				// Stored even when no camera exists yet; Create applies it later.
				mRendCamDepth = value;

				if (_camera)
				{
					_camera.depth = (float)mRendCamDepth;
				}
			}
		}

		public override Material material
		{
			get
			{
				// Built lazily on first read; the SSAA buffer is later set as its main texture.
				if (null == _mMat)
				{
					_mMat = new Material(ResourceService.FindShader("Unlit/Premultiplied Colored AA"));
				}
				return _mMat;
			}
			set
			{
				// Only a different material marks the widget changed, so assigning the same one
				// causes no rebuild.
				if (_mMat != value)
				{
					_mMat = value;
					MarkAsChanged();
				}
			}
		}

		protected override void OnEnable()
		{
			instance_count++;
			this_instance_id = instance_count;
			base.OnEnable();
			// Resetting the cached queue forces CheckRender to push the current queue to the
			// model.
			_mLastQueue = 0;
			CheckRender();

			if (Application.isPlaying)
			{
				// In play mode the widget always carries an ActorShaderConfig; OnDisable removes
				// it again.
				ActorShaderConfig config = gameObject.GetComponent<ActorShaderConfig>();
				if (config == null)
				{
					gameObject.AddComponent<ActorShaderConfig>();
				}
			}
		}

		void OnApplicationFocus(bool focus)
		{
			// On regaining focus the buffer is dropped; the next SyncCamera sees it null and
			// builds a new one.
			if(focus)
			{
				if(ssaaBuffer != null)
				{
					ssaaBuffer.Release();
					ssaaBuffer.ExtDestroy();
					ssaaBuffer = null;
				}
			}
		}

		void recreateRenderBuffer(int width,int height)
		{
			// The previous temporary texture is returned before a new one is taken, so only one is
			// held per widget.
			if (ssaaBuffer != null)
			{
				RenderTexture.ReleaseTemporary(ssaaBuffer);
				ssaaBuffer = null;
			}
			//RenderTextureReadWrite.sRGB仅仅用于色彩空间是线性的情况，不然会影响画面颜色
			ssaaBuffer = RenderTexture.GetTemporary(width, height, 16, 
				RenderTextureFormat.ARGB32);
			// The same texture is both the camera's target and the widget material's texture,
			// which is how OnFill shows the render.
			_camera.targetTexture = ssaaBuffer;

			material.mainTexture = ssaaBuffer;

			if (panel != null)
			{
				// Draw calls are rebuilt so the panel picks up the new texture.
				panel.RebuildAllDrawCalls();
			}
		}

		protected override void OnDisable()
		{
			instance_count--;
			// A null filename cancels this widget's pending model loads.
			ModelService.ModelService.GetInstance().CancelAsync(this, null, 0);

			CoroutinesService.CoroutinesService.GetInstance().StopAllGlobalCoroutinesWithTag(CoroutineTag);

			// The model is unloaded and finger handlers removed before Destroy clears the
			// transforms ShowModelSync needs.
			ShowModelSync(string.Empty, string.Empty);

			// Both paths are cleared even if ShowModelSync returned early, so the next ShowModel
			// loads again.
			_loadingAssetPath = string.Empty;
			_assetPath = string.Empty;

			SendEvent(ModelShowEvent.MSE_OnDisable);

			base.OnDisable();

			if (Application.isPlaying)
			{
				// 销毁
				Destroy();
			}

			if (Application.isPlaying)
			{
				ActorShaderConfig config = gameObject.GetComponent<ActorShaderConfig>();
				if (null != config)
				{
					config.ExtDestroy();
				}
			}
		}

		private void Update()
		{
			// The camera is synced before the render queue is checked, each frame.
			SyncCamera();
			CheckRender();
		}

		public override Texture mainTexture
		{
			get
			{
				// Reports no texture; under SSAA the picture reaches the screen through the
				// material's texture instead.
				return null;
			}
		}

		private int GetRenderQueue()
		{
			// -1 without a panel; otherwise the draw call's queue, or the panel's starting queue
			// before a draw call exists.
			if (panel == null)
			{
				return -1;
			}
			if (drawCall != null)
			{
				// Without SSAA the draw call is kept only for its queue and not drawn.
				if (!mUseSSAA)
				{
					//关闭该物体的渲染来阻止默认的渲染模式
					drawCall.RenderEnable = false;
				}
				return drawCall.renderQueue;
			}
			return panel.startingRenderQueue;
		}

		private void CheckRender()
		{
			if (_heroAsset != null && _heroAsset.Go != null)
			{
				int queue = GetRenderQueue();

				// The adapter is updated only when the queue changes, e.g. from 3000 to 3001, not
				// every frame.
				if (_mLastQueue == queue) return;
				_mLastQueue = queue;

				// Only the first CharacterRenderAdapter found under the model receives the queue.
				var renderAdapters = _heroAsset.Go.GetComponentInChildren<CharacterRenderAdapter>();
				if (renderAdapters != null)
				{
					if (!mUse3DCamera)
						renderAdapters.SetRenderQueue(_mLastQueue);
				}
			}
		}

		public override void OnFill(BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Vector4> uvs2, BetterList<Color32> cols)
		{
			Color c = base.color;
			// The panel's final alpha fades the quad together with the rest of the panel.
			c.a *= ((UIRect)panel).finalAlpha;
			Color32 col = (Color32)c;

			if (mUseSSAA)
			{
				//顶点
				Vector4 v = drawingDimensions;
				//由于使用了renderTexture作为material的texture，要注意一下贴图的翻转问题
				verts.Add(new Vector3(v.x, v.y, 0.0f));
				verts.Add(new Vector3(v.z, v.y, 0.0f));
				verts.Add(new Vector3(v.z, v.w, 0.0f));
				verts.Add(new Vector3(v.x, v.w, 0.0f));

				uvs.Add(new Vector2(0.0f, 0.0f));
				uvs.Add(new Vector2(1.0f, 0.0f));
				uvs.Add(new Vector2(1.0f, 1.0f));
				uvs.Add(new Vector2(0.0f, 1.0f));

				cols.Add(col);
				cols.Add(col);
				cols.Add(col);
				cols.Add(col);
			}
			else
			{
				// Without SSAA a fixed unit quad is emitted only so the widget has a draw call;
				// GetRenderQueue switches that draw call off.
				verts.Add(new Vector3(0, 0));
				verts.Add(new Vector3(1, 0));
				verts.Add(new Vector3(0, 1));
				verts.Add(new Vector3(1, 1));

				uvs.Add(new Vector2(0.0f, 0.0f));
				uvs.Add(new Vector2(1.0f, 0.0f));
				uvs.Add(new Vector2(0.0f, 1.0f));
				uvs.Add(new Vector2(1.0f, 1.0f));

				cols.Add(col);
				cols.Add(col);
				cols.Add(col);
				cols.Add(col);
			}
		}
		#endregion

		#region 私有成员
		/// <summary>
		/// 根资源文件名。
		/// </summary>
		private string _rootAssetFilename;

		/// <summary>
		/// 英雄资源文件名。
		/// </summary>
		private string _heroAssetFilename;

		/// <summary>
		/// 根资源。
		/// </summary>
		private AssetService.BaseAsset _rootAsset;

		/// <summary>
		/// 英雄旋转Tf。
		/// </summary>
		private Transform _heroRotateTf;

		/// <summary>
		/// 英雄放置Tf。
		/// </summary>
		private Transform _heroRootTf;

		/// <summary>
		/// 阴影摄像机
		/// </summary>
		private Transform _shadowCameraTf;

		/// <summary>
		/// 特效节点
		/// </summary>
		public Transform _effectTf;

		/// <summary>
		/// 摄像机。
		/// </summary>
		private Camera _camera;

		/// <summary>
		/// 正在加载的资源路径。
		/// </summary>
		private string _loadingAssetPath = string.Empty;

		/// <summary>
		/// 资源路径。
		/// </summary>
		private string _assetPath = string.Empty;

		/// <summary>
		/// 英雄资源。
		/// </summary>
		private AssetService.ModelAsset _heroAsset;

		/// <summary>
		/// 显示参数。
		/// </summary>
		private ModelShowParam _showParam;
		/// <summary>
		/// 原始层级。
		/// </summary>
		private int _originalLayer;

		/// <summary>
		/// 摄像机坐标
		/// </summary>
		private Vector3 _cameraPos;

		/// <summary>
		/// 摄像机旋转
		/// </summary>
		private Vector3 _cameraRotate;

		/// <summary>
		/// 触摸事件处理。
		/// </summary>
		private bool _fingerEventHandle;


		/// <summary>
		/// 手指索引
		/// </summary>
		private int _fingerIndex = -1;

		/// <summary>
		/// 优化使用 LookAt 的方式会导致镜头定向镜头 会有误展示区域会有裁剪的问题 （角色如果是偏移点建立的坐标系）
		/// 额外考虑偏移，这样会定向镜头的一侧，当镜头方向不是xy 平行时 会导致 local 远大于worldMatrix 原本VP
		/// 重投影矩阵时会缩小角色
		/// 使用普通坐标系的矩阵，又会漏掉偏移
		/// </summary>
		Matrix4x4 _reprojMatrix = Matrix4x4.identity;

		/// <summary>
		/// 一个普通的非偏移投影矩阵，缩放屏幕大小对应系统内
		/// </summary>
		Matrix4x4 _rtMatrix = Matrix4x4.identity;

		/// <summary>
		/// Created in Create; until then SendEvent does nothing.
		/// </summary>
		private List<ModelShowComponentBase> _allComponent;


		private Material _mMat;
		[SerializeField, HideInInspector]
		private int mRendCamDepth = 50;				// 渲染摄像机深度
													
		[SerializeField, HideInInspector]
		public bool mUseShadow;						// 有否在模型下添加阴影
		[SerializeField, HideInInspector]
		public bool mCastShadow;                    // 阴影摄像机之后的拍摄对象
		[HideInInspector, SerializeField]
		public bool mUseReflect;                    // 模型是否产生反射
		[HideInInspector, SerializeField]
		public bool mUse3DCamera;					//使用3D摄像机
		[HideInInspector,SerializeField]
		public bool mUseSSAA;						//是否启用超采样抗锯齿

		/// <summary>
		/// 0 means not yet applied; CheckRender compares the current queue against it.
		/// </summary>
		private int _mLastQueue = 0;
		#endregion
	}
}
