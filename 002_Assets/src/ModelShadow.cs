/*
 * Gives a character a ground shadow in one of two ways, chosen by the PhotoShadow render setting
 * and a force-simple flag. One is a shadow pass on the child CharacterRenderAdapter whose plane
 * height is updated each frame; the other is an instantiated shadow-plane prefab parented here and
 * moved to the ground each frame. Both find the ground with a downward raycast against layer 12.
 * With AutoCreateAndDestroy on, Start and later OnEnable calls create the shadow and OnDisable
 * destroys it, except for the hall plane type, which is left to explicit CreateShadow and
 * DestroyShadow calls.
 */
using Assets.Scripts.Framework.AssetService;
using Assets.Scripts.Framework.GFX.RenderAdapter;
using UnityEngine;
using Assets.Plugins.Common;
using Assets.Plugins.Resource;
using Assets.Scripts.LobbyScene;

 public class ModelShadow : MonoBehaviour
  {

      static string Shadow_Plane_Path = "UIPrefab/NeverUnload/HeroShow/ShadowPlane";
      static string Hall_Shadow_Plane_Path = "UIPrefab/NeverUnload/HeroShow/ShadowPlane_dating";
      private BaseAsset _asset;
      private Transform _shadow;
      private CharacterRenderAdapter _cachedAdapter;
      /// <summary>
      /// Once CreateShadow(true) sets this to 1, nothing here resets it, so the component stays on
      /// the prefab plane from then on.
      /// </summary>
      private int _forceSimple;
      /// <summary>
      /// Unity runs OnEnable before Start on the first activation, so this flag stops OnEnable from
      /// creating the shadow ahead of Start.
      /// </summary>
      private bool _started;
      public enum SHADOW_TYPE { 
          CutScene_Shadow_Plane = 1, 
          HALL_Shadow_Plane = 2
      } 
      public SHADOW_TYPE shadowType = SHADOW_TYPE.CutScene_Shadow_Plane;
      ///这里要注意一点 原本的意思就是Awake OnEnable Start。OnDisable的顺序。原本采用mono的状态来启动。阴影Rebind功能针对hierarchy setactive(false)
      ///就是初始化里禁用了Awake，然后在需要实例化某个object后显示出来。Start在Awake之后比较明确，但是Awake和OnEnable的顺序不固定。所以在wd=true的时候需要将shadow
      ///的状态值和enable的状态值绑死。所以这就是为什么了统一在Awake里判断enable。而不是排除性的判断。
      private bool wd;
      public bool AutoCreateAndDestroy
      {
          get { return wd; }
          set { wd = value; }
      }


      void Awake()
      {
          // Any value set before Awake is overwritten here; setting it false afterwards leaves
          // creation to callers.
          AutoCreateAndDestroy = true;
          _cachedAdapter = gameObject.GetComponentInChildren<CharacterRenderAdapter>();
      }

      void Start()
      {
          _started = true;
          if (AutoCreateAndDestroy && shadowType != SHADOW_TYPE.HALL_Shadow_Plane)
          {
              CreateShadow();
          }
      }

      void OnEnable()
      {
          if (_started && AutoCreateAndDestroy && shadowType != SHADOW_TYPE.HALL_Shadow_Plane)
          {
              CreateShadow();
          }
      }


      void OnDisable()
      {
          if (AutoCreateAndDestroy && shadowType != SHADOW_TYPE.HALL_Shadow_Plane)
          {
              DestroyShadow();
          }
      }

      /// <summary>
      /// Call this after the model under this object changes. The old adapter's passes and plane
      /// are torn down before the new adapter is looked up and the shadow is rebuilt.
      /// </summary>
      public void RebindRenderAdapter()
      {
          DestroyShadow();

          _cachedAdapter = gameObject.GetComponentInChildren<CharacterRenderAdapter>();

          CreateShadow();
      }

      /// <summary>
      /// forceSimple is sticky: once it has been passed true, later calls from OnEnable or
      /// RebindRenderAdapter also take the prefab-plane branch.
      /// </summary>
      public  void CreateShadow(bool forceSimple = false)
      {
          if (forceSimple)
          {
              _forceSimple = 1;
          }

          if (SimpleSingleton<SystemSetting>.GetInstance().IsRenderFeatureEnable(
          SystemSetting.ERenderingFeature.Outline))
          {
              if (_cachedAdapter != null)
              {
                _cachedAdapter.SetMultiPassEffect(CharacterRenderAdapter.MultiPassEffectType.Outline, true);
              }
          }

          if (_forceSimple == 0 && SimpleSingleton<SystemSetting>.GetInstance().IsRenderFeatureEnable(
              SystemSetting.ERenderingFeature.PhotoShadow))
          {
              if (_cachedAdapter != null)
              {
                _cachedAdapter.SetMultiPassEffect(CharacterRenderAdapter.MultiPassEffectType.Shadow, true);
              }
          }
          else
          {
              if (_cachedAdapter != null)
              {
                _cachedAdapter.SetMultiPassEffect(CharacterRenderAdapter.MultiPassEffectType.Shadow, false);
              }

              // Releases any plane from an earlier call before a new one is loaded.
              if (_asset != null)
              {
                  DestroyShadow();
              }

              if (shadowType == SHADOW_TYPE.CutScene_Shadow_Plane)
              {
                  _asset = Singleton<AssetService>.GetInstance().LoadInstantiateAsset(Shadow_Plane_Path);
              }
              else
              {
                  _asset = Singleton<AssetService>.GetInstance().LoadInstantiateAsset(Hall_Shadow_Plane_Path);
              }

              if (_asset != null && _asset.Tf != null)
              {
                  _asset.Tf.ExtSetParent(transform);
                  _asset.Tf.ExtSetLocalPosition(Vector3.zero);
                  SetVisible(true);
                  MeshRenderer[] renders = _asset.Tf.ExtGetComponentsInChildren<MeshRenderer>();
                  foreach (MeshRenderer render in renders)
                  {
                      render.enabled = true;
                  }
              }
          }
      }

      public void DestroyShadow()
      {
          if (_cachedAdapter != null)
          {
            _cachedAdapter.SetMultiPassEffect(CharacterRenderAdapter.MultiPassEffectType.Outline, false);
            _cachedAdapter.SetMultiPassEffect(CharacterRenderAdapter.MultiPassEffectType.Shadow, false);
          }

          // The plane is unloaded only while both the asset and resource services still exist;
          // otherwise _asset keeps its reference. It is unparented before being handed back.
          if (_asset != null && _asset.Go != null && Singleton<AssetService>.IsValidate() && MonoSingleton<ResourceService>.IsValidate())
          {
              _asset.Tf.ExtSetParent(null);
              Singleton<AssetService>.GetInstance().Unload(_asset);
              _asset = null;
          }
      }

      public void SetVisible(bool show)
      {
          if (_asset != null && _asset.Go != null)
          {
              _asset.Go.SetActive(show);
          }
      }

      /// <summary>
      /// Each frame, casts a ray from 500 units above this object straight down against layer 12
      /// only, and uses the hit height plus 0.01 as the shadow height.
      /// </summary>
      void Update()
      {
          if (_forceSimple == 0 && SimpleSingleton<SystemSetting>.GetInstance().IsRenderFeatureEnable(SystemSetting.ERenderingFeature.PhotoShadow))
          {
              if (_cachedAdapter == null)
                  return;

              Vector3 topPt = transform.position;
              topPt.y -= 500f;
              Vector3 bottomPt = transform.position;
              bottomPt.y += 500f;
              // bottomPt sits 500 units above and topPt 500 below, so dir points straight down.
              Vector3 dir = topPt - bottomPt;

              Ray castRay = new Ray(bottomPt, dir);

              RaycastHit hit;
              bool bRet = Physics.Raycast(castRay, out hit, Mathf.Infinity, 1 << 12);

              if (bRet)
              {
                  // Passes the plane as the upward normal (0,1,0) with the height in w.
                  _cachedAdapter.ApplyMaterialBlock("_ShadowPlane", new Vector4(0f, 1f, 0f, hit.point.y + 0.01f));
              }
              else
              {
                  float height = this.transform.position.y;
                  // With no ground hit, the object's own height is used only if it lies within 1
                  // unit of zero: y = 0.4 gives 0.41, while y = 3 falls back to 0.01.
                  if (Mathf.Abs(height) > 1f)
                      height = 0;
                  _cachedAdapter.ApplyMaterialBlock("_ShadowPlane", new Vector4(0f, 1f, 0f, height + 0.01f));
              }
          }
          else
          {
              if (_asset == null || _asset.Tf == null)
                  return;

              Vector3 topPt = transform.position;
              topPt.y -= 500f;
              Vector3 bottomPt = transform.position;
              bottomPt.y += 500f;
              Vector3 dir = topPt - bottomPt;

              Ray castRay = new Ray(bottomPt, dir);
              // Resetting to the local origin first keeps x and z under this object before only y
              // is moved.
              _asset.Tf.ExtSetLocalPosition(Vector3.zero);

              RaycastHit hit;
              bool bRet = Physics.Raycast(castRay, out hit, Mathf.Infinity, 1 << 12);

              if (bRet)
              {
                  _asset.Tf.ExtSetPositionY(hit.point.y + 0.01f);
              }
              else
              {
                  // With no ground hit, the plane is placed at height 0.
                  _asset.Tf.ExtSetPositionY(0);
              }
          }
      }

  }
