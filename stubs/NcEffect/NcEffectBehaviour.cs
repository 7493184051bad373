// Stands in for the Nc effect runtime: base of the effect scripts, told when the effect's speed or visibility changes.
using UnityEngine;

public class NcEffectBehaviour : MonoBehaviour
{
    public virtual void OnUpdateEffectSpeed(float fSpeedRate, bool bRuntime)
    {
    }

    public virtual void OnSetActiveRecursively(bool bActive)
    {
    }
}
