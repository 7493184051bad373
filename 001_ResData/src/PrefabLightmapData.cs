using UnityEngine;

/// <summary>
/// The lightmap textures a prefab was baked with; SerializeComponent fills the slots from resources.
/// </summary>
public class PrefabLightmapData : MonoBehaviour
{
    [SerializeField]
    private Texture2D[] _lightmaps;

    public Texture2D[] GetLightmaps()
    {
        return _lightmaps;
    }
}
