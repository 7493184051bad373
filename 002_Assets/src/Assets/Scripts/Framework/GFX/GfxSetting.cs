/*
 * Pushes fog settings to RenderSettings and a height-fog model to global shader state. OnEnable
 * records the scene fog once and then calls Apply, which writes the optional standard fog, every
 * height-fog global and the shadow projection direction. OnValidate resends the height-fog globals
 * when inspector values change, and LateUpdate refreshes only the fog-center vector each frame.
 * The center transform and the enabled-instance count are static, so all instances share them.
 */
using UnityEngine;

namespace Assets.Scripts.Framework.GFX
{
    [ExecuteInEditMode]
    public class GfxSetting : MonoBehaviour
    {
        //雾效设置
        bool _fogGetInitialize = false;
        /// <summary>
        /// Scene fog as found at capture time; the other values are captured only when fog was on,
        /// and otherwise keep their defaults.
        /// </summary>
        static bool _fogInitialize = false;
        static Color _fogColorInitialize = Color.black;
        static FogMode _fogModeInitialize = FogMode.Linear;
        static float _fogDensityInitialize = 0.0f;
        static float _fogStartDistanceInitialize = 0.0f;
        static float _fogEndDistanceInitialize = 0.0f;

        /// <summary>
        /// Gate for the standard fog: when false, Apply and Restore leave RenderSettings fog
        /// untouched.
        /// </summary>
        public bool FogSetting = false;
        public bool Fog = false;
        public Color FogColor = Color.black;
        public FogMode FogMode = FogMode.Linear;
        public float FogDensity = 0.0f;
        public float FogStartDistance = 0.0f;
        public float FogEndDistance = 0.0f;

        //高度雾的设置
        public bool heightFogEnable;
        public float heightFogBaseHeight;
        public float heightFogMaxHeight;
        public float heightFogDensity;
        public Color heightFogColor;
        public Color heightFogLightColor;
        /// <summary>
        /// Static, so the center set here is used by every GfxSetting instance, as is the center
        /// set through the HeightFogBase property.
        /// </summary>
        public static void SetHeightFogCenter(Transform ts)
        {
            heightFogBaseTs = ts;
        }
        public Transform HeightFogBase
        {
            set
            {
                heightFogBaseTs = value;
            }
            get
            {
                return heightFogBaseTs;
            }
        }
        public float heightBaseRadius;
        public float heightBaseRadiusDensity;
        public float heightBaseFakeLightRadius;
        public Transform LightingDir;
        static Transform heightFogBaseTs = null;
        /// <summary>
        /// Number of enabled instances; OnEnable adds one and OnDisable takes one away.
        /// </summary>
        static int _gfxSettingCount = 0;
        /// <summary>
        /// Fog values are written only when both FogSetting and Fog are true; with FogSetting true
        /// and Fog false, fog is just switched off. Without LightingDir, _ShadowProjDir keeps its
        /// earlier value.
        /// </summary>
        public void Apply()
        {
            if (FogSetting)
            {
                RenderSettings.fog = Fog;
                if (Fog)
                {
                    RenderSettings.fogColor = FogColor;
                    RenderSettings.fogMode = FogMode;
                    RenderSettings.fogDensity = FogDensity;
                    RenderSettings.fogStartDistance = FogStartDistance;
                    RenderSettings.fogEndDistance = FogEndDistance;
                }
            }

            SetHeightFogParamFull();

            if (LightingDir != null)
            {
                Shader.SetGlobalVector("_ShadowProjDir", LightingDir.forward);
            }
        }
        /// <summary>
        /// Runs in edit mode too, and sends only the center position and radius density, so a
        /// moving center is tracked without resending the rest.
        /// </summary>
        void LateUpdate()
        {
            SetHeightFogParamPerFrame();
        }
        public void OnValidate()
        {
            SetHeightFogParamFull();
        }

        void SetHeightFogParamPerFrame()
        {
            if (heightFogEnable)
            {
                Vector3 hzqd = Vector3.zero;
                if (HeightFogBase != null)
                {
                    hzqd = HeightFogBase.position;
                }
                Shader.SetGlobalVector("_heightFogRadiusParams", new Vector4(hzqd.x, hzqd.y, hzqd.z, heightBaseRadiusDensity));
            }
        }
        /// <summary>
        /// Raises several serialized fields to 0.05 in place, so small inspector values are
        /// overwritten; with height fog off it only disables the HEIGHT_FOG keyword.
        /// </summary>
        void SetHeightFogParamFull()
        {
            if (heightFogEnable)
            {
                Shader.EnableKeyword("HEIGHT_FOG");
                // The y component is the reciprocal of the band height: base 10 and max 30 give
                // 20, sent as 0.05. A band of 0.05 or less is floored, so y is at most 20.
                float halfdis = heightFogMaxHeight - heightFogBaseHeight;
                if (halfdis <= 0.05f)
                {
                    halfdis = 0.05f;
                }
                if (heightBaseRadius <= 0.05f)
                {
                    heightBaseRadius = 0.05f;
                }
                // The z component is the reciprocal of density, floored at 0.05: density 0.5 gives
                // 2, and density 40 gives 0.025, which is raised to 0.05.
                float pingricf = 1.0f / heightFogDensity;
                if (pingricf <= 0.05f)
                {
                    pingricf = 0.05f;
                }
                Shader.SetGlobalVector("_heightFogParams", new Vector4(heightFogBaseHeight, 1.0f / halfdis, pingricf, 1.0f / heightBaseRadius));
                if (heightBaseRadiusDensity <= 0.05f) { heightBaseRadiusDensity = 0.05f; }
                Vector3 hzqd = Vector3.zero;
                if (HeightFogBase != null)
                {
                    hzqd = HeightFogBase.position;
                }
                Shader.SetGlobalVector("_heightFogRadiusParams", new Vector4(hzqd.x, hzqd.y, hzqd.z, heightBaseRadiusDensity));
                Shader.SetGlobalColor("_heightFogColor", heightFogColor);
                if (heightBaseFakeLightRadius <= 0.05f) { heightBaseFakeLightRadius = 0.05f; }
                Shader.SetGlobalVector("_heightFogLightRadiusParams", new Vector4(1.0f / heightBaseFakeLightRadius, 0, 0, 0));
                Shader.SetGlobalColor("_heightFogLightColor", heightFogLightColor);
            }
            else
            {
                Shader.DisableKeyword("HEIGHT_FOG");
            }
        }

        /// <summary>
        /// If the scene had fog off, only the fog flag is restored.
        /// </summary>
        public void Restore()
        {
            if (FogSetting && _fogGetInitialize)
            {
                RenderSettings.fog = _fogInitialize;
                if (_fogInitialize)
                {
                    RenderSettings.fogColor = _fogColorInitialize;
                    RenderSettings.fogMode = _fogModeInitialize;
                    RenderSettings.fogDensity = _fogDensityInitialize;
                    RenderSettings.fogStartDistance = _fogStartDistanceInitialize;
                    RenderSettings.fogEndDistance = _fogEndDistanceInitialize;
                }
            }
        }

        /// <summary>
        /// Because the captured values are static, each instance's first enable overwrites them.
        /// Apply runs on every enable.
        /// </summary>
        void OnEnable()
        {
            if (!_fogGetInitialize)
            {
                _fogGetInitialize = true;
                _fogInitialize = RenderSettings.fog;
                if (_fogInitialize)
                {
                    _fogColorInitialize = RenderSettings.fogColor;
                    _fogModeInitialize = RenderSettings.fogMode;
                    _fogDensityInitialize = RenderSettings.fogDensity;
                    _fogStartDistanceInitialize = RenderSettings.fogStartDistance;
                    _fogEndDistanceInitialize = RenderSettings.fogEndDistance;
                }
            }
            Apply();
            _gfxSettingCount++;

            // On weak devices, particle objects, animated objects outside layer 8 and meshes whose
            // shader name contains "zenvivio/effectshader" are turned off. Inactive children are
            // found too, because of includeInactive true.
            if (Assets.Scripts.Logic.Boot.Boot.TdrSwitch)
            {
                var pts = GetComponentsInChildren<ParticleSystem>(true);
                for (int i = 0; i < pts.Length; i++)
                {
                    pts[i].gameObject.SetActive(false);
                }

                var anis = GetComponentsInChildren<Animator>(true);
                for (int i = 0; i < anis.Length; i++)
                {
                    if (anis[i].gameObject.layer != 8)
                    {
                        anis[i].gameObject.SetActive(false);
                    }
                }

                var meshs = GetComponentsInChildren<MeshRenderer>(true);
                for (int i = 0; i < meshs.Length; ++i)
                {
                    if (meshs[i].sharedMaterial != null && meshs[i].sharedMaterial.shader != null && meshs[i].sharedMaterial.shader.name.Contains("zenvivio/effectshader"))
                    {
                        meshs[i].gameObject.SetActive(false);
                    }
                }
            }
        }

        /// <summary>
        /// When the last enabled instance goes, fog and height fog are turned off rather than
        /// restored, and _ShadowProjDir is reset to a fixed vector.
        /// </summary>
        void OnDisable()
        {
            _gfxSettingCount--;
            if (_gfxSettingCount <= 0)
            {
                _gfxSettingCount = 0;
                RenderSettings.fog = false;
                Shader.DisableKeyword("HEIGHT_FOG");
                Shader.SetGlobalVector("_ShadowProjDir", new Vector4(-0.25f, 0.6f, 0.5f, 0.0f));
            }
        }
    }
}
