/*
 * Singleton that maps an original shader to its rectangular and circular clip shaders. The map is
 * built on first lookup or at Initialize. When no Shaders array is set, the array is copied from a
 * prefab loaded through the resource service, which is instantiated, read and destroyed.
 * Uninitialize drops only the map, so the next lookup rebuilds it from the kept array without
 * reloading.
 */
using UnityEngine;
using System.Collections.Generic;

using Assets.Plugins.Common;
using Assets.Plugins.Resource;

public class ClipShaderDict : MonoSingleton<ClipShaderDict>
{
    [System.Serializable]
    public class ShaderClipInfo
    {
        public Shader OrgShader;
        public Shader ClipShader;
        public Shader CircleClipShader;
    }

    public ShaderClipInfo[] Shaders;

    Dictionary<Shader, ShaderClipInfo> _org2Clip;

    void Init()
    {
        if (Shaders == null)
        {
            var res = MonoSingleton<ResourceService>.GetInstance().GetResource("Shaders/Clip/ClipShaderDict");
            if (res != null)
            {
                var obj = Instantiate(res.Content) as GameObject;
                if (obj != null)
                {
                    var proj = obj.ExtGetComponent<ClipShaderDict>();
                    if (proj != null)
                    {
                        Shaders = proj.Shaders;
                    }
                    // The instance only exists so its serialized array can be read; it and the
                    // loaded resource are released right away.
                    GameObject.Destroy(obj);
                }
                MonoSingleton<ResourceService>.GetInstance().UnloadResource(res, false);
            }
        }

        _org2Clip = new Dictionary<Shader, ShaderClipInfo>();
        if (Shaders != null)
        {
            for (var i = 0; i < Shaders.Length; i++)
            {
                var info = Shaders[i];
                if (info.OrgShader != null)
                {
                    // Entries without an original shader are skipped, and a later entry for the
                    // same shader replaces an earlier one.
                    _org2Clip[info.OrgShader] = info;
                }
            }
        }
    }

    public Shader GetClipShader(Shader orgShader)
    {
        if (_org2Clip == null)
        {
            Init();
        }
        if (orgShader == null)
        {
            return null;
        }
        ShaderClipInfo info;
        _org2Clip.TryGetValue(orgShader, out info);

        // Null comes back for a null or unmapped shader, and also when the entry's clip shader is
        // unset; callers then keep the current shader.
        if (info != null)
        {
            return info.ClipShader;
        }

        return null;
    }

    public Shader GetCircleClipShader(Shader orgShader)
    {
        if (_org2Clip == null)
        {
            Init();
        }
        if (orgShader == null)
        {
            return null;
        }
        ShaderClipInfo info;
        _org2Clip.TryGetValue(orgShader, out info);

        if (info != null)
        {
            return info.CircleClipShader;
        }

        return null;
    }

    public override bool Initialize()
    {
        Init();

        return true;
    }

    public override void Uninitialize()
    {
        _org2Clip = null;
    }
}
