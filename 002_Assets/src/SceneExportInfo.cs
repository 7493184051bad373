/*
 * Holds a per-scene private resource path and a shared static prefab path.
 */
using UnityEngine;

public class SceneExportInfo : MonoBehaviour
{
    public static string PrefabResPath = "Resources/Scene/PrefabMaterial";//提供给 editor
    public string PrivateResPath;
}
