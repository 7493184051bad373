// Stands in for the Nc effect runtime: base of the effect scripts, told when the effect's speed or visibility changes.
using System.Collections.Generic;
using UnityEngine;

public class NcEffectBehaviour : MonoBehaviour
{
    /// <summary>The material copies the effect made while running (the stand-in's effects make none).</summary>
    protected readonly List<Material> m_RuntimeMaterials = new List<Material>();

    public List<Material> RuntimeMaterials { get { return m_RuntimeMaterials; } }

    public int GetRuntimeMaterialCount() { return m_RuntimeMaterials.Count; }

    public virtual void OnUpdateEffectSpeed(float fSpeedRate, bool bRuntime)
    {
    }

    public virtual void OnSetActiveRecursively(bool bActive)
    {
    }
}
