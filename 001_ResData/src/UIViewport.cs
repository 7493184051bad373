/*
 * Keeps this camera's viewport rectangle and orthographic size matched to the screen area between
 * two world-space markers seen by a source camera. The camera is switched off while the top-left
 * marker is inactive.
 */
using UnityEngine;

[AddComponentMenu("NGUI/UI/Viewport Camera")]
[RequireComponent(typeof(Camera))]
[ExecuteInEditMode]
public class UIViewport : MonoBehaviour
{
	public Camera sourceCamera;

	public Transform topLeft;

	public Transform bottomRight;
	public float fullSize = 1f;

	private Camera mCam;

	private void Start()
	{
		mCam = GetComponent<Camera>();
		if (sourceCamera == null)
		{
			sourceCamera = Camera.main;
		}
	}

	private void LateUpdate()
	{
		if (!(topLeft != null) || !(bottomRight != null))
		{
			return;
		}
		if (topLeft.gameObject.activeInHierarchy)
		{
			Vector3 vector = sourceCamera.WorldToScreenPoint(topLeft.position);
			Vector3 vector2 = sourceCamera.WorldToScreenPoint(bottomRight.position);
			// Screen pixels become 0–1 viewport units; for example, on a 1000×500 screen, corners
			// at (100,400) and (600,100) give x 0.1, y 0.2, width 0.5 and height 0.6.
			Rect rect = new Rect(vector.x / (float)Screen.width, vector2.y / (float)Screen.height, (vector2.x - vector.x) / (float)Screen.width, (vector.y - vector2.y) / (float)Screen.height);
			float num = fullSize * rect.height;
			if (rect != mCam.rect)
			{
				mCam.rect = rect;
			}
			if (mCam.orthographicSize != num)
			{
				mCam.orthographicSize = num;
			}
			mCam.enabled = true;
		}
		else
		{
			mCam.enabled = false;
		}
	}
}
