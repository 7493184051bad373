/*
 * Destroys its own GameObject as soon as the component wakes.
 */
using UnityEngine;

public class NcDontActive : NcEffectBehaviour 
{
	void Awake()
	{
		Destroy(gameObject);
	}

	void OnEnable()
	{
	}
}
