/*
 * Holds, as a ScriptableObject asset, a material and settings for several optional visual effects,
 * with no behaviour of its own.
 */
using UnityEngine;


public class ShellEffectInfo:ScriptableObject
{
    public Material mainMat;
    public bool isShellFX;
    public bool useFakeGlowFX;
    public Color fakeGlowColor = Color.white;
    public float billboardSize = 1f;
    public bool useSkeletonFX;
    public Color skeletonColor =Color.white;
    public float skeletonScale = 1f;
    public bool useMainTex;
}
