/*
 * Serializable settings for drawing a trail: material, point lifetime, size and colour over that
 * lifetime, texture tile length, stretching, and an optional forward override.
 */
using System;
using UnityEngine;

namespace MeltaRa.Effects.Trails
{
    [Serializable]
    public class PCTrailRendererData
    {
        public Material TrailMaterial;
        public float Lifetime = 1.0f;
        public AnimationCurve SizeOverLife = new AnimationCurve();
        public Gradient ColorOverLife;

        public float MaterialTileLength;

        public bool StretchToFit;

        public bool UseForwardOverride;
        public Vector3 ForwardOverride;
        public bool ForwardOverideRelative;
    }
}
