/*
 * Every late update, gives a skinned mesh's material a projection framing the mesh bounds from the
 * first camera that renders its layer, plus a swinging light direction and per-axis mirror signs.
 * Awake caches the transform and renderer, and LateUpdate combines CreateViewMatrix and
 * CreatePerspectiveMatrix into _DecalMatrix before setting _LightDir and _Flip. Writing through
 * renderer.material gives the object its own material instance.
 */
using System;
using System.Linq;
using UnityEngine;
using XLua;
using Assets.Plugins.Common;

namespace Assets.Scripts.Framework.GFX
{
    public class HeroLitShadowDecal : MonoBehaviour
    {
        public Vector3 LightDir;
        public Vector3 LightDirMoveRestrict;
        /// <summary>
        /// Half-period of the light swing in seconds: PingPong climbs from 0 to 1 over this time
        /// and falls back over the same, so a full cycle lasts twice as long; zero or less turns
        /// the swing off.
        /// </summary>
        public float LightDirMovePeriod;

        private Transform _transform;
        private SkinnedMeshRenderer _render;

        [Hotfix]
        public HeroLitShadowDecal()
        {
        }

        [Hotfix]
        protected void Awake()
        {
            _transform = transform;
            _render = gameObject.ExtGetComponent<SkinnedMeshRenderer>();
        }

        [Hotfix]
        protected void LateUpdate()
        {
            if (_transform == null || _render == null || _render.sharedMaterial == null)
            {
                return;
            }
            // Only enabled cameras whose culling mask contains this layer bit count, and the first
            // one in Camera.allCameras is used.
            var checkLayer = 1 << gameObject.layer;
            Camera camera = null;
            var cameras = Camera.allCameras;
            for (var i = 0; i < cameras.Length; ++i)
            {
                if (cameras[i] != null && cameras[i].enabled && (cameras[i].cullingMask & checkLayer) != 0)
                {
                    camera = cameras[i];
                    break;
                }
            }
            if (camera == null)
            {
                return;
            }
           
            var bound = _render.bounds;

            var viewMatrix = CreateViewMatrix(camera.transform.position, bound.center);
            // The field of view comes from the largest bound size: size 2 at distance 10 gives
            // atan2(2, 10), about 11.3 degrees, with aspect 1.
            var projMatrix = CreatePerspectiveMatrix(Mathf.Max(Mathf.Max(bound.size.x, bound.size.y), bound.size.z), camera.transform.position, bound.center, camera.nearClipPlane, camera.farClipPlane);

            var decalMatrix = GL.GetGPUProjectionMatrix(projMatrix, false) * viewMatrix;
            _render.material.SetMatrix("_DecalMatrix", decalMatrix);

            var lightDir = Vector3.zero;
            if (LightDirMovePeriod > 0)
            {
                // Gives a sweep from 0 to 1. With period 2 at time 3, PingPong returns 1, giving
                // 0.5, so each restricted axis lerps to 0, midway between -restrict and +restrict.
                var pingpong = (Mathf.PingPong(Time.time, LightDirMovePeriod) / LightDirMovePeriod);
                if (LightDirMoveRestrict.x > 0)
                {
                    lightDir.x = Mathf.Lerp(-LightDirMoveRestrict.x, LightDirMoveRestrict.x, pingpong);
                }
                if (LightDirMoveRestrict.y > 0)
                {
                    lightDir.y = Mathf.Lerp(-LightDirMoveRestrict.y, LightDirMoveRestrict.y, pingpong);
                }
                if (LightDirMoveRestrict.z > 0)
                {
                    lightDir.z = Mathf.Lerp(-LightDirMoveRestrict.z, LightDirMoveRestrict.z, pingpong);
                }
            }

            var dir = LightDir + lightDir;
            dir = _transform.TransformVector(dir);
            dir.Normalize();
            _render.material.SetVector("_LightDir", dir);

            var flip = _transform.lossyScale;
            // Mathf.Sign returns 1 for zero, so a scale of (-2, 0, 3) yields (-1, 1, 1).
            flip.x = Mathf.Sign(flip.x);
            flip.y = Mathf.Sign(flip.y);
            flip.z = Mathf.Sign(flip.z);
            _render.material.SetVector("_Flip", flip);
        }

        [Hotfix]
        Matrix4x4 CreateViewMatrix(Vector3 pos, Vector3 lookAt)
        {
            var direct = lookAt - pos;
            direct.Normalize();

            var tempUp = Vector3.up;
            // If the camera is straight above or below the target, this cross product is zero and
            // the basis collapses.
            var right = Vector3.Cross(direct, tempUp);
            right.Normalize();
            var up = Vector3.Cross(right, direct);
            up.Normalize();

            // The rows hold right, up and direct, and each translation is minus that axis dotted
            // with the position, so the camera maps to the origin and the target lies on positive
            // z.
            var x = -Vector3.Dot(right, pos);
            var y = -Vector3.Dot(up, pos);
            var z = -Vector3.Dot(direct, pos);

            Matrix4x4 ret;
            ret.m00 = right.x; ret.m10 = up.x; ret.m20 = direct.x; ret.m30 = 0;
            ret.m01 = right.y; ret.m11 = up.y; ret.m21 = direct.y; ret.m31 = 0;
            ret.m02 = right.z; ret.m12 = up.z; ret.m22 = direct.z; ret.m32 = 0;
            ret.m03 = x;       ret.m13 = y;    ret.m23 = z;        ret.m33 = 1;

            return ret;
        }

        [Hotfix]
        Matrix4x4 CreatePerspectiveMatrix(float radius, Vector3 position, Vector3 target, float zNear, float zFar)
        {
            var dir = target - position;
            var distance = dir.magnitude;
            var viewAngle = Mathf.Atan2(radius, distance) * Mathf.Rad2Deg;
            return Matrix4x4.Perspective(viewAngle, 1, zNear, zFar);
        }
    }
}
