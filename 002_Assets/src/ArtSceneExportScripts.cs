/*
 * Serializable data describing exported scene renderables. A SceneRenderableInfo groups a root
 * SpaceInfo transform, child transforms, loading and visibility flags, a bounding box and one
 * RenderableRenderInfo per renderer, which holds material paths plus lightmap, shadow and
 * light-probe settings. Each constructor calls its static DelegateBridge with the new instance
 * when that bridge is set.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;
using XLua;

[Serializable]
public class RenderableRenderInfo
{
    public string Key;
    public string[] MaterialPaths;
    public bool IsParticleRender;

    public Vector4 LightmapTilingOffset;
    public int LightmapIndex;
    public float LightMapScale;
    public bool IsNewPropUsed;
    public bool CastShadow;
    public bool RecvShadow;
    public bool UseLightProbes;
    [CompilerGenerated]
    private static DelegateBridge _c__Hotfix0_ctor;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public RenderableRenderInfo()
    {
        // When the static bridge is set, it receives the freshly built object after the field
        // initializers have run.
        DelegateBridge bridge = _c__Hotfix0_ctor;
        if (bridge != null)
        {
            bridge.__Gen_Delegate_Imp37(this);
        }
    }
}
[Serializable]
public class SpaceInfo
{
    public string NodeName;
    public Vector3 Pos;
    public Quaternion Rot;
    public Vector3 Scl;
    [CompilerGenerated]
    private static DelegateBridge _c__Hotfix0_ctor;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public SpaceInfo()
    {
        DelegateBridge bridge = _c__Hotfix0_ctor;
        if (bridge != null)
        {
            bridge.__Gen_Delegate_Imp37(this);
        }
    }
}
[Serializable]
public class SceneRenderableInfo
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public SceneRenderableInfo()
    {
        // RootSpaceInfo is created before the bridge runs, so the bridge and later code always see
        // a non-null root. ChildSpaceInfos and RenderInfo stay null until something fills them.
        this.RootSpaceInfo = new SpaceInfo();
        DelegateBridge bridge = _c__Hotfix0_ctor;
        if (bridge != null)
        {
            bridge.__Gen_Delegate_Imp37(this);
        }
    }

    public string ExportGroupName;
    public SpaceInfo RootSpaceInfo;
    public SpaceInfo[] ChildSpaceInfos;
    public bool SyncLoad;
    public bool DisableOnLow;
    public bool IsVisibleCheckInDistance;
    public int VisibleCheckDistance;
    public string PrefabName;
    public RenderableRenderInfo[] RenderInfo;
    public Bounds AABB;

    [NonSerialized]
    public bool InFrustum;

    public string ExtraInfo;
    [CompilerGenerated]
    private static DelegateBridge _c__Hotfix0_ctor;
}
