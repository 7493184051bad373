/*
 * Forwards effect speed and activation changes from its host object to a separately linked
 * GameObject, created through Create on the parent.
 */
using UnityEngine;

//!
//! Effect object parent detach 
//!
public class NcDetachObject : NcEffectBehaviour 
{
	public GameObject m_LinkGameObject;


	public static NcDetachObject Create(GameObject parentObj, GameObject linkObject)
	{
		NcDetachObject component = parentObj.AddComponent<NcDetachObject>();
		component.m_LinkGameObject = linkObject;
		return component;
	}

	public override void OnUpdateEffectSpeed(float fSpeedRate, bool bRuntime) 
	{
		// Speed is passed on only for runtime changes, not for other updates.
		if (bRuntime == true)
		{
			NsEffectManager.AdjustSpeedRuntime(m_LinkGameObject, fSpeedRate);
		}
	}

	public override void OnSetActiveRecursively(bool bActive) 
	{
		if (m_LinkGameObject != null)
		{
			NsEffectManager.SetActiveRecursively(m_LinkGameObject, bActive != false);
		}
	}
}
