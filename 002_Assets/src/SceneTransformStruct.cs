/*
 * Serializable per-scene settings: foot effect, trigger-system opt-out, initial character
 * transforms and user data.
 */
using System;

[Serializable]
public class SceneTransformStruct
{
    public int SceneID;

    public string FootEffect = string.Empty;

    public bool NotUseTriggerSystem;

    public CharacterInitTransform[] CharacterTransforms = new CharacterInitTransform[0];

    public int UserDataInt;

    public string UserDataStr = string.Empty;
}
