/*
 * Each frame, places a target transform at a fixed depth in front of a camera. The point is
 * anchored at a screen corner, edge midpoint or centre, then shifted by a pixel offset converted
 * to world units at that depth.
 */
using UnityEngine;

public class FrustumLayout : MonoBehaviour
{
	public enum BaseType
	{
		BottomLeft,
		Left,
		TopLeft,
		Top,
		TopRight,
		Right,
		BottomRight,
		Bottom,
		Center
	}
	
	public Camera TargetCamera;
	public Transform TargetTransform;
	public BaseType BasePoint = BaseType.Center;
	public Vector2 PixelOffset = Vector2.zero;
	public float Distance = 100.0f;
	
	protected void Start() 
	{
		UpdatePosition();
	}
	
	protected void Update()
	{
		UpdatePosition();
	}

    private void UpdatePosition()
    {
        // Does nothing until both the camera and the target are assigned.
        if ((null == TargetCamera) || (null == TargetTransform))
        {
            return;
        }

        Vector3 screenPoint = Vector3.zero;

        if (BasePoint == BaseType.BottomLeft || BasePoint == BaseType.Left || BasePoint == BaseType.TopLeft)
        {
            screenPoint.x = 0;
        }
        else if (BasePoint == BaseType.TopRight || BasePoint == BaseType.Right || BasePoint == BaseType.BottomRight)
        {
            screenPoint.x = TargetCamera.pixelWidth;
        }
        else
        {
            screenPoint.x = TargetCamera.pixelWidth * 0.5f;
        }

        if (BasePoint == BaseType.Top || BasePoint == BaseType.TopLeft || BasePoint == BaseType.TopRight)
        {
            screenPoint.y = TargetCamera.pixelHeight;
        }
        else if (BasePoint == BaseType.Bottom || BasePoint == BaseType.BottomLeft || BasePoint == BaseType.BottomRight)
        {
            screenPoint.y = 0;
        }
        else
        {
            screenPoint.y = TargetCamera.pixelHeight * 0.5f;
        }

        // Screen-space z is the distance from the camera, so the point lies on the plane Distance
        // units away.
        screenPoint.z = Distance;

        Vector3 worldPoint = TargetCamera.ScreenToWorldPoint(screenPoint);

        if (!Mathf.Approximately(PixelOffset.x, 0.0f) || !Mathf.Approximately(PixelOffset.y, 0.0f))
        {
            // Half the frustum height at Distance, e.g. a 60 degree field of view at 100 units
            // gives tan(30°)*100 ≈ 57.7.
            float frustumHeight = Mathf.Tan(TargetCamera.fieldOfView * 0.5f * Mathf.Deg2Rad) * Distance;
            if (!Mathf.Approximately(PixelOffset.x, 0.0f))
            {
                float frustumWidth = frustumHeight * TargetCamera.aspect;

                // Half-width in world units over half the pixel width gives world units per pixel,
                // so an offset of 10 pixels on 800 pixels with half-width 100 moves 2.5 units
                // along the camera's right axis.
                float offsetX = PixelOffset.x * frustumWidth / (TargetCamera.pixelWidth * 0.5f);
                worldPoint += TargetCamera.transform.right * offsetX;
            }
            if (!Mathf.Approximately(PixelOffset.y, 0.0f))
            {
                float offsetY = PixelOffset.y * frustumHeight / (TargetCamera.pixelHeight * 0.5f);
                worldPoint += TargetCamera.transform.up * offsetY;
            }
        }

        TargetTransform.position = worldPoint;
    }
}
