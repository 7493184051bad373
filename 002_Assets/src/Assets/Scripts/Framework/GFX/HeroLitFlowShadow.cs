/*
 * Drives _LightDir and _SpecMultiplierScale on a skinned mesh's material each frame. It sweeps the
 * light direction from LightPoint toward LightMoveTarget over LightMoveTime, pauses for
 * LightMoveInterval, and repeats; Awake starts in the moving phase.
 */
using UnityEngine;
using Assets.Plugins.Common;

namespace Assets.Scripts.Framework.GFX
{
    public class HeroLitFlowShadow : MonoBehaviour
    {
        public Vector3 LightPoint = Vector3.zero;
        public Vector3 LightMoveTarget = Vector3.zero;
        public float LightMoveTime;
        public float LightMoveInterval;

        private Transform _transform;
        private SkinnedMeshRenderer _render;

        private bool _lightMoving = false;
        private float _lightMoveTiming = 0f;

        protected void Awake()
        {
            _transform = transform;
            _render = transform.gameObject.ExtGetComponent<SkinnedMeshRenderer>();
            _lightMoving = true;
            _lightMoveTiming = 0f;
        }
        protected void LateUpdate()
        {
            // Reading material gives this renderer its own material instance, so these writes
            // affect only this mesh.
            if (_transform == null || _render == null || _render.sharedMaterial == null)
            {
                return;
            }
            // A zero LightPoint turns the effect off, using a fixed right-pointing direction and
            // no specular.
            if (Mathf.Approximately(LightPoint.sqrMagnitude, 0.0f))
            {
                _render.material.SetVector("_LightDir", Vector3.right);
                _render.material.SetFloat("_SpecMultiplierScale", 0f);
                return;
            }
            // With no duration or no distance to travel, LightPoint is held with full specular.
            if (Mathf.Approximately(LightMoveTime, 0.0f) || Mathf.Approximately((LightMoveTarget - LightPoint).sqrMagnitude, 0.0f))
            {
                _render.material.SetVector("_LightDir", LightPoint);
                _render.material.SetFloat("_SpecMultiplierScale", 1f);
                return;
            }
            Vector3 oldMoveDir = LightPoint;
            float spec = 0f;
            _lightMoveTiming += Time.deltaTime;
            if (_lightMoving)
            {
                float t = Mathf.Clamp01(_lightMoveTiming / LightMoveTime);
                oldMoveDir = Vector3.Lerp(LightPoint, LightMoveTarget, t);
                // Specular rises over the first half, holds, then falls over the last fifth: t
                // 0.25 gives 0.5, t 0.9 gives 0.5, and t 1 gives 0.
                if (t < 0.5)
                {
                    spec = t / 0.5f;
                }
                else if (t > 0.8f)
                {
                    spec = 1.0f - (t - 0.8f) / 0.2f;
                }
                else
                {
                    spec = 1.0f;
                }
                if (_lightMoveTiming >= LightMoveTime)
                {
                    _lightMoving = false;
                    _lightMoveTiming = 0f;
                }
            }
            else
            {
                // During the pause the direction sits at LightPoint with no specular, including on
                // the frame that restarts the sweep.
                if (_lightMoveTiming >= LightMoveInterval)
                {
                    _lightMoving = true;
                    _lightMoveTiming = 0f;
                }
            }
            _render.material.SetVector("_LightDir", oldMoveDir);
            _render.material.SetFloat("_SpecMultiplierScale", spec);
        }
    }
}
