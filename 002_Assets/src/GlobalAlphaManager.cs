/*
 * Fades renderers by writing a dissolve value through a MaterialPropertyBlock cached under each
 * renderer's instance ID. The first call for a renderer creates its block and its material
 * instances. Later calls toggle the DISSOLVE_LOD keyword only when the value crosses 0.99, so
 * fully opaque objects run without the dissolve variant.
 */
using System.Collections.Generic;
using Assets.Plugins.Common;
using UnityEngine;

public class GlobalAlphaManager : Singleton<GlobalAlphaManager> {

    private Dictionary<int, MaterialPropertyBlock> mMeshRendererWeakRefList;
    private int dissoveValueHash;

    public override bool Initialize()
    {
        mMeshRendererWeakRefList = new Dictionary<int, MaterialPropertyBlock>();
        dissoveValueHash = Shader.PropertyToID("_DissolveValue");
        return true;
    }

    public override void Uninitialize()
    {
        mMeshRendererWeakRefList.Clear();
    }

    public void SetObjectAlpha(Renderer mr, float alpha)
    {
        MaterialPropertyBlock mPB = null;
        if(!mMeshRendererWeakRefList.TryGetValue(mr.GetInstanceID(),out mPB))
        {
            mPB = new MaterialPropertyBlock();
            mr.GetPropertyBlock(mPB);
            // Starting at 1 treats a new renderer as opaque, so a first call with 0.5 crosses the
            // threshold and enables the keyword.
            mPB.SetFloat(dissoveValueHash, 1f);
            mMeshRendererWeakRefList.Add(mr.GetInstanceID(), mPB);
            CreateMaterialInstance(mr);
        }

        float old_alpha = mPB.GetFloat(dissoveValueHash);
        if (alpha > 0.99f && old_alpha <= 0.99f)
        {
            DisableShaderKeyword(mr);
        }
        else if (old_alpha > 0.99f && alpha <= 0.99f)
        {
            EnableShaderKeyword(mr);
        }

        mPB.SetFloat(dissoveValueHash, alpha);
        mr.SetPropertyBlock(mPB);
    }

    void CreateMaterialInstance(Renderer mr)
    {
        // Reading Renderer.materials makes per-renderer copies, so later keyword changes through
        // sharedMaterials affect only this renderer.
        Material[] materials = mr.materials;
    }

    private void EnableShaderKeyword(Renderer mr)
    {
        Material[] materials = mr.sharedMaterials;
        for (int j = 0; j < materials.Length; j++)
            materials[j].EnableKeyword("DISSOLVE_LOD");
    }

    private void DisableShaderKeyword(Renderer mr)
    {
        Material[] materials = mr.sharedMaterials;
        for (int j = 0; j < materials.Length; j++)
            materials[j].DisableKeyword("DISSOLVE_LOD");
    }

}
