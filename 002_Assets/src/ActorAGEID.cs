/*
 * Logs the transform's name and rotation every frame while logTrans is set.
 */
using UnityEngine;

public class ActorAGEID : MonoBehaviour {

    public string ID;
    public bool logTrans;
	
    void Update()
    {

        if (logTrans)
        {
            Debug.Log(this.transform.name + this.transform.rotation);
        }
    }
}
