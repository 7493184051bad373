/*
 * Hides Target on Start and reactivates it after Delay, which is in milliseconds when IsFrame is
 * false.
 */
using UnityEngine;
using System.Collections;
using Assets.Plugins.Common;

public class UIDelayActive : MonoBehaviour {

    public GameObject Target = null;
    public bool IsFrame = false;
    public int Delay = 0;

	// Use this for initialization
	void Start () {
        if (Target != null)
        {
            Target.ExtSetActive(false);
            StartCoroutine(DelayActive());
        }
	}

	
	IEnumerator DelayActive () {
        if (IsFrame)
        {
            // Unity treats a yielded int as a one-frame wait, so this branch resumes next frame
            // whatever Delay holds.
            yield return Delay;
        }
        else
        {
            // Milliseconds to seconds: a Delay of 500 waits 0.5 s.
            yield return new WaitForSeconds(Delay * 0.001f);
        }
        
        // Checked again because Target may be destroyed during the wait.
        if (Target != null)
        {
            Target.ExtSetActive(true);
        }


	}
}
