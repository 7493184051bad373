/*
 * Each LateUpdate scales Target by the ratio by which this object's x scale has changed since
 * Start. For example, if this object's x scale goes from 1 to 2, Target's starting scale is
 * doubled on all axes.
 */
using UnityEngine;


public class SynchScaleToTarget : MonoBehaviour {

    public Transform Target;
    public float Factor = 1.0f;

	[HideInInspector]
	private Vector3 _curBeginScale = Vector3.zero;
	[HideInInspector]
	private Vector3 _tarBeginScale = Vector3.zero;

	// Use this for initialization
	public void Start () {


		_curBeginScale = transform.localScale;
		_tarBeginScale = Target.localScale;
	}
	
	// Update is called once per frame
	public void LateUpdate () {
		// Only the x component drives the ratio, so the starting x scale must be non-zero.
		Target.localScale = transform.localScale.x / _curBeginScale.x * _tarBeginScale;
	}
}
