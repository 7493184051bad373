/*
 * Makes transforms follow bones of a Spine skeleton after each frame's animation. Awake caches the
 * SkeletonAnimation found through ExtComponent. Each LateUpdate looks up every configured bone by
 * name and copies its world position, rotation and scale into the linked transform's local values,
 * each part only when its flag is set. Because bone world values are written as local values, only
 * direct children of the skeleton's transform are linked.
 */
using Assets.Plugins.Common;
using Spine;
using UnityEngine;

namespace Assets.Scripts.Framework.Extension
{
    public class SpineLinkExtension : MonoBehaviour
    {
        [System.Serializable]
        public struct Data
        {
            /// <summary>
            /// Entries with an empty BoneName, or a Tf that is not a direct child of the skeleton
            /// transform, are skipped every frame.
            /// </summary>
            public string BoneName;
            public Transform Tf;
            public bool LinkPosition;
            public Vector2 LinkPositionOffset;
            public bool LinkRotation;
            public float LinkRotationOffset;
            public bool LinkScale;
            public Vector2 LinkScaleOffset;
            /// <summary>
            /// Resolved at runtime from BoneName rather than serialized.
            /// </summary>
            [System.NonSerialized]
            public Bone LinkToBone;
        }

        public Data[] Datas;

        private SkeletonAnimation _skeletonAnimationCpt = null;
        private Transform _skeletonAnimationTf = null;

        private void Awake()
        {
            _skeletonAnimationCpt = ExtComponent.ExtGetComponent<SkeletonAnimation>(this);
            if (_skeletonAnimationCpt == null)
            {
                // Without the component the cached fields stay null, so LateUpdate returns before
                // linking anything.
                Log.LogE("SpineLinkExtension.Awake : can't get skeleton animation component");
                return;
            }
            _skeletonAnimationTf = _skeletonAnimationCpt.transform;
        }

        private void LateUpdate()
        {
            if (Datas == null || _skeletonAnimationCpt == null || !_skeletonAnimationCpt.valid
                || _skeletonAnimationCpt.skeleton == null || _skeletonAnimationTf == null)
            {
                return;
            }
            for (int i = 0; i < Datas.Length; i++)
            {
                // Data is a struct, so data is a copy and changes to it stay local to this
                // iteration.
                Data data = Datas[i];
                if (string.IsNullOrEmpty(data.BoneName) || data.Tf == null || data.Tf.parent != _skeletonAnimationTf)
                {
                    continue;
                }
                if (data.LinkToBone == null)
                {
                    data.LinkToBone = _skeletonAnimationCpt.Skeleton.FindBone(data.BoneName);
                }
                if (data.LinkToBone == null)
                {
                    Log.LogE("SpineLinkExtension.LateUpdate : not found bone - {0}", data.BoneName);
                    continue;
                }
                if (data.LinkPosition)
                {
                    Vector3 position = data.Tf.localPosition;
                    // Only x and y come from the bone; the child's z is kept.
                    position.x = data.LinkToBone.WorldX + data.LinkPositionOffset.x;
                    position.y = data.LinkToBone.WorldY + data.LinkPositionOffset.y;
                    data.Tf.localPosition = position;
                }
                if (data.LinkRotation)
                {
                    // Exactly one flipped axis mirrors the angle: with FlipX alone, bone rotation
                    // 30 and offset 10 give z = -40.
                    float orientation = (_skeletonAnimationCpt.skeleton.FlipX ^ _skeletonAnimationCpt.skeleton.FlipY) ? -1f : 1f;
                    Vector3 rotation = data.Tf.localRotation.eulerAngles;
                    data.Tf.localRotation = Quaternion.Euler(rotation.x, rotation.y, (data.LinkToBone.WorldRotation + data.LinkRotationOffset) * orientation);
                }
                if (data.LinkScale)
                {
                    Vector3 scale = data.Tf.localScale;
                    // The offset multiplies, so (1,1) keeps the bone's scale and zero collapses
                    // that axis.
                    scale.x = data.LinkToBone.WorldScaleX * data.LinkScaleOffset.x;
                    scale.y = data.LinkToBone.WorldScaleY * data.LinkScaleOffset.y;
                    data.Tf.localScale = scale;
                }
            }
        }
    }
}
