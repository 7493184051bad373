// Stands in for the Nc effect runtime: hands speed and visibility changes of an effect object to its effect scripts.
using UnityEngine;

public static class NsEffectManager
{
    /// <summary>Tells every effect script on target and below it (inactive ones too) the new speed rate.</summary>
    public static void AdjustSpeedRuntime(GameObject target, float fSpeedRate)
    {
        foreach (NcEffectBehaviour effect in target.GetComponentsInChildren<NcEffectBehaviour>(true))
        {
            effect.OnUpdateEffectSpeed(fSpeedRate, true);
        }
    }

    /// <summary>Tells the effect scripts, then shows or hides target with everything below it.</summary>
    public static void SetActiveRecursively(GameObject target, bool bActive)
    {
        foreach (NcEffectBehaviour effect in target.GetComponentsInChildren<NcEffectBehaviour>(true))
        {
            effect.OnSetActiveRecursively(bActive);
        }
        foreach (Transform t in target.GetComponentsInChildren<Transform>(true))
        {
            t.gameObject.SetActive(bActive);
        }
    }
}
