/*
 * Makes this object follow a target's movement. Each frame it adds the target's displacement since
 * the last frame, scaled by Factor, to its own position, optionally clamped inside a UIWidget's
 * world rectangle. UseLateUpdate picks whether this runs in Update or LateUpdate.
 */
using UnityEngine;


public class MoveWithTarget : MonoBehaviour {
	
	public Transform Target;
	public float Factor = 1.0f;
	public float Threshold = 9999;
	public UIWidget Bound;
    public bool UseLateUpdate = false;

	[HideInInspector]
	private Vector3 _curPos = Vector3.zero;
	[HideInInspector]
	private Vector3 _moveOffset = Vector3.zero;

	// Use this for initialization
	void Start () {
		// Target must be assigned before Start, or reading its position throws.
		_curPos = Target.position;
	}

	// Update is called once per frame
	void Update () {

        if (!UseLateUpdate)
        {
            _UpdatePosition();
        }

	}

	private void LateUpdate()
	{
		if (UseLateUpdate)
		{
			_UpdatePosition();
		}
	}

	private void _UpdatePosition()
	{
		Vector3 targetPosition = Target.position;

		Vector3 tempOffset = targetPosition - _curPos;
		_curPos = targetPosition;

		// Jumps longer than Threshold are skipped but _curPos is still updated, so the skipped
		// move is not applied later; with Threshold 5, a 6-unit move leaves this object in place.
		if (tempOffset.sqrMagnitude <= Threshold * Threshold)
		{
			Vector3 tempPosition = transform.position + tempOffset * Factor;

			if(Bound != null)
			{
				// worldCorners[0] and [2] act as the minimum and maximum corners, clamping each
				// axis separately.
				tempPosition = Vector3.Max(Bound.worldCorners[0],Vector3.Min(tempPosition, Bound.worldCorners[2]));
			}

			transform.position = tempPosition;
		}
	}
}
