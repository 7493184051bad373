using System.Collections.Generic;
using Assets.Plugins.Common;
using UnityEngine;

namespace Assets.Scripts.Logic.NewbieGuide
{
    /// <summary>The C# side of the newbie guide: whether the guide runs at all (test runs turn it off).</summary>
    public class NewbieGuideService : Singleton<NewbieGuideService>
    {
        public bool EnableGuide = true;

        /// <summary>
        /// A click area of the current guide step: a target's own collider, or a box in world space (position plus min and
        /// max) seen through a camera. Type says how it joins the others (1 or, 2 and, 3 not); Index is Lua's number for it.
        /// </summary>
        public class GuideBox
        {
            public GameObject Target;
            public int Index;
            public int Type;
            public bool HasDelegate;
            public bool UseBounds;
            public Bounds WorldBounds;
            public Camera Camera;
        }

        private readonly List<GuideBox> _guideBoxes = new List<GuideBox>();

        public void AddBoxColliderDelegate(GameObject target, int index, int type, bool hasDelegate)
        {
            _guideBoxes.Add(new GuideBox { Target = target, Index = index, Type = type, HasDelegate = hasDelegate });
        }

        public void AddBoxColliderDelegate(GameObject target, Vector3 position, Vector3 min, Vector3 max, int index,
            Camera camera, int type, bool hasDelegate)
        {
            var bounds = new Bounds(position + (min + max) * 0.5f, max - min);
            _guideBoxes.Add(new GuideBox
            {
                Target = target, Index = index, Type = type, HasDelegate = hasDelegate, UseBounds = true,
                WorldBounds = bounds, Camera = camera
            });
        }

        public void RemoveBoxColliderDelegate()
        {
            _guideBoxes.Clear();
        }

        public override bool Initialize()
        {
            return true;
        }

        public override void Uninitialize()
        {
            _guideBoxes.Clear();
        }
    }
}
