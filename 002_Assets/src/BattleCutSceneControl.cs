using UnityEngine;

/// <summary>
/// A battle cut scene's settings, read and written from Lua: its name, character path and speed, the NPCs and
/// the paths it loads, and for each scene row the characters' starting transforms.
/// </summary>
public class BattleCutSceneControl : MonoBehaviour
{
    public string CutSceneName;
    public string CutSceneCharacterPath;
    public int Speed;
    public CutSceneDungeonNpcMeta[] npcMetas = new CutSceneDungeonNpcMeta[0];
    public string[] needLoadPath = new string[0];
    public SceneTransformStruct[] SceneInitTransform = new SceneTransformStruct[0];
    public int TotalGuidTabCount;
    public int[] UserDataInt;
    public string[] UserDataStr;

    public string[] NeedLoadPath
    {
        get { return needLoadPath; }
    }

    public CutSceneDungeonNpcMeta[] NpcMetas
    {
        get { return npcMetas; }
    }

    public SceneTransformStruct GetSceneInfo(int row)
    {
        return SceneInitTransform[row];
    }

    /// <summary>
    /// Where the controlled character of the row starts; zero when the row has none.
    /// </summary>
    public Vector3 GetControlPosition(int row)
    {
        foreach (CharacterInitTransform character in SceneInitTransform[row].CharacterTransforms)
        {
            if (character.IsControl)
            {
                return character.Position;
            }
        }
        return Vector3.zero;
    }

    /// <summary>
    /// Saves this object as a prefab asset: an editor operation, so a player build does nothing.
    /// </summary>
    public void SavePrefab(string fileName)
    {
#if UNITY_EDITOR
        UnityEditor.PrefabUtility.CreatePrefab(fileName, gameObject);
#endif
    }
}
