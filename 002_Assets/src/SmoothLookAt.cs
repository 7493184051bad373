/*
 * Every frame, turns the object to face the main camera, keeps only the local Euler axes whose
 * flag is set, and adds BaseRotate.
 */
using UnityEngine;

public class SmoothLookAt : MonoBehaviour
{
    public bool X;
    public bool Y;
    public bool Z;

    public Vector3 BaseRotate;

    void Update()
    {
        if (null == transform || null == Camera.mainCamera || null == Camera.mainCamera.transform)
        {
            return;
        }

        Quaternion cUpquaternion = transform.rotation;
        transform.LookAt(Camera.mainCamera.transform);

        var orgRotation = transform.localEulerAngles;
        if (X == false)
            orgRotation.x = 0;
        if (Y == false)
            orgRotation.y = 0;
        if (Z == false)
            orgRotation.z = 0;

        // With only Y set, look angles (20, 45, 0) and BaseRotate (0, 180, 0) give (0, 225, 0).
        orgRotation += BaseRotate;
        transform.localEulerAngles = orgRotation;
    }
}
