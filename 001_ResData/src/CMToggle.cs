/*
 * Mirrors this component's enabled state onto two lists. While it is enabled, the objects in
 * activate are on and those in deactivate are off; once it is disabled, the reverse holds. Null
 * entries are skipped.
 */
using System.Collections.Generic;
using UnityEngine;

public class CMToggle : MonoBehaviour
{
	public List<GameObject> activate;
	public List<GameObject> deactivate;

	/// <summary>
	/// Awake turns every listed object off. It runs even when the component starts disabled, and no
	/// OnDisable follows, so deactivate objects stay off until the component is enabled and then
	/// disabled.
	/// </summary>
	void Awake ()
	{
		for(int i = 0; i < activate.Count; i++)
		{
			if(activate[i] != null)
			{
				activate[i].SetActive(false);
			}
		}

		for(int i = 0; i < deactivate.Count; i++)
		{
			if(deactivate[i] != null)
			{
				deactivate[i].SetActive (false);
			}
		}
	}

    void OnEnable()
    {
        for (int i = 0; i < activate.Count; i++)
        {
            if (activate[i] != null)
            {
                activate[i].SetActive(true);
            }
        }

        for (int i = 0; i < deactivate.Count; i++)
        {
            if (deactivate[i] != null)
            {
                deactivate[i].SetActive(false);
            }
        }
    }

    void OnDisable()
    {
        for (int i = 0; i < activate.Count; i++)
        {
            if (activate[i] != null)
            {
                activate[i].SetActive(false);
            }
        }

        for (int i = 0; i < deactivate.Count; i++)
        {
            if (deactivate[i] != null)
            {
                deactivate[i].SetActive(true);
            }
        }
    }
}
