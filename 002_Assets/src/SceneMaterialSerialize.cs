/*
 * Stores, in a ScriptableObject asset, each scene material's path together with its texture
 * property and texture path pairs, and restores those textures onto materials at runtime.
 * LoadSceneMaterials loads the asset, indexes its entries by MaterialPathName into the static
 * SceneMaterials dictionary and unloads the asset. RecoverMaterial then looks up a key, loads each
 * listed texture, assigns it to its property and passes the loaded assets back to the caller.
 * Until LoadSceneMaterials has run, the dictionary is empty and RecoverMaterial does nothing.
 */
using System;
using Assets.Plugins.Common;
using Assets.Scripts.Framework.AssetService;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using UnityEngine;
using XLua;

[Serializable]
public class MaterialTextureSerialize
{
    public string TexPropertyName;
    public string TexPathName;
    [CompilerGenerated]
    private static DelegateBridge _c__Hotfix0_ctor;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public MaterialTextureSerialize()
    {
        DelegateBridge bridge = _c__Hotfix0_ctor;
        if (bridge != null)
        {
            bridge.__Gen_Delegate_Imp37(this);
        }
    }
}
[Serializable]
public class MaterialSerialize
{
    public string MaterialPathName;
    public MaterialTextureSerialize[] Textures;
    [CompilerGenerated]
    private static DelegateBridge _c__Hotfix0_ctor;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public MaterialSerialize()
    {
        DelegateBridge bridge = _c__Hotfix0_ctor;
        if (bridge != null)
        {
            bridge.__Gen_Delegate_Imp37(this);
        }
    }
}

public class SceneMaterialSerialize : ScriptableObject
{
    public MaterialSerialize[] Materials;
    [CompilerGenerated]
    private static DelegateBridge _c__Hotfix0_ctor;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public SceneMaterialSerialize()
    {
        DelegateBridge bridge = _c__Hotfix0_ctor;
        if (bridge != null)
        {
            bridge.__Gen_Delegate_Imp37(this);
        }
    }
}

public static class SceneMaterialSerializeMgr
{
    [CompilerGenerated]
    private static DelegateBridge __Hotfix0_LoadSceneMaterials;
    [CompilerGenerated]
    private static DelegateBridge __Hotfix0_RecoverMaterial;
    /// <summary>
    /// LoadSceneMaterials does not read this field. It passes its own literal path without the
    /// extension.
    /// </summary>
    public static string AssetPathAndName = "Scene/PrefabMaterial/SceneMaterial_Serialize.asset";

    /// <summary>
    /// Shared by all callers and rebuilt on each LoadSceneMaterials call.
    /// </summary>
    public static Dictionary<string, MaterialSerialize> SceneMaterials = new Dictionary<string, MaterialSerialize>();
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void LoadSceneMaterials()
    {
        DelegateBridge bridge = __Hotfix0_LoadSceneMaterials;
        if (bridge != null)
        {
            bridge.__Gen_Delegate_Imp14();
        }
        else
        {
            // Clearing first means a reload leaves no stale entries, and a failed load leaves the
            // dictionary empty.
            SceneMaterials.Clear();
            BaseAsset asset = Singleton<AssetService>.GetInstance().LoadPrimitiveAsset("Scene/PrefabMaterial/SceneMaterial_Serialize", AssetSourceType.SceneAsscetType);
            if (((asset != null) && (asset.Resource != null)) && (asset.Resource.Content != null))
            {
                SceneMaterialSerialize serialize = asset.Resource.Content as SceneMaterialSerialize;
                if (serialize != null)
                {
                    if (serialize.Materials != null)
                    {
                        MaterialSerialize[] materials = serialize.Materials;
                        for (int i = 0; i < materials.Length; i++)
                        {
                            // Dictionary.Add throws on a duplicate MaterialPathName. The exception
                            // leaves the dictionary partly filled and skips the Unload below.
                            SceneMaterials.Add(materials[i].MaterialPathName, materials[i]);
                        }
                    }
                    else
                    {
                        Log.LogE("LoadSceneMaterials ser.Materials Nil");
                    }
                }
                else
                {
                    Log.LogE("SceneMaterialSerialize Change Failed");
                }
            }
            else
            {
                Log.LogE("SceneMaterialSerialize Load Failed");
            }
            // The asset is unloaded whatever the load outcome. SceneMaterials keeps references to
            // the MaterialSerialize entries it indexed.
            Singleton<AssetService>.GetInstance().Unload(asset);
        }
    }

    /// <summary>
    /// Does nothing for a null material or an unknown key. Texture entries that lack a path or a
    /// property name are skipped without loading anything.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void RecoverMaterial(Material matObj, string key, ref List<BaseAsset> resultAssets)
    {
        DelegateBridge bridge = __Hotfix0_RecoverMaterial;
        MaterialSerialize serialize;
        if (bridge != null)
        {
            bridge.__Gen_Delegate_Imp979(matObj, key, ref resultAssets);
        }
        else if ((matObj != null) && SceneMaterials.TryGetValue(key, out serialize) && (serialize != null))
        {
            if (serialize.Textures != null)
            {
                for (int i = 0; i < serialize.Textures.Length; i++)
                {
                    MaterialTextureSerialize serialize2 = serialize.Textures[i];
                    if (((serialize2 != null) && (serialize2.TexPathName != null)) && (serialize2.TexPropertyName != null))
                    {
                        BaseAsset asset = Singleton<AssetService>.GetInstance().LoadPrimitiveAsset(serialize2.TexPathName, AssetSourceType.SceneAsscetType);
                        if (((asset != null) && (asset.Resource != null)) && (asset.Resource.Content != null))
                        {
                            Texture texture = asset.Resource.Content as Texture;
                            if (texture != null)
                            {
                                // A load that gives something other than a Texture is not
                                // assigned, and the property keeps its current value.
                                matObj.SetTexture(serialize2.TexPropertyName, texture);
                            }
                        }
                        // Every load result is handed to the caller, including null or non-texture
                        // results, so the caller owns unloading them. resultAssets must not be
                        // null.
                        resultAssets.Add(asset);
                    }
                }
            }
        }
    }
}
