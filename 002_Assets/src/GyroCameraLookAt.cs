/*
 * Tilts the camera with the device gyroscope around a point LookAtDisp units in front of it. Init
 * records the start pose, a plane through the camera facing the view direction, and the inverse of
 * the starting attitude. Each LateUpdate turns the change in the sensor's forward vector since the
 * last frame into a smoothed rotation. It refuses moves that go past XGyroAngle from the start
 * pose, then slides the camera along that plane so it keeps facing the point. Without a gyroscope
 * the attitude reads as identity and the camera stays still.
 */
using UnityEngine;

public class GyroCameraLookAt : MonoBehaviour
{
    //角度上线
    public float XGyroAngle = 10;
    public float LookAtDisp = 3;
    public float GyroSpeed = 1f;
    public Vector3 GyroResult = Vector3.zero;

    public Quaternion GyroRotation
    {
        get
        {
            if (_gyro != null)
            {
                Quaternion baseRotate = _gyro.attitude;
                return baseRotate;
            }
            else
            {
                return Quaternion.identity;
            }
        }
    }

    public Vector3 TargetPosition;

    private Quaternion _initialRotation = Quaternion.identity;

    private bool _gotFirstValue;

    private Vector3 _baseTargetDir = Vector3.zero;
    private Vector3 _gyroEulerAngle = Vector3.zero;
    private Quaternion _originRotation = Quaternion.identity;
    private Quaternion _curRotation = Quaternion.identity;
    private Quaternion _lastSensorRotation = Quaternion.identity;

    private Gyroscope _gyro;

    private Plane _cameraPlane;

    private Quaternion _cameraRotate = Quaternion.identity;

    private void Start()
    {
        Init();
    }

    public void Init()
    {
        if (SystemInfo.supportsGyroscope)
        {
            _gyro = Input.gyro;
            _gyro.enabled = true;
        }

        TargetPosition = transform.position + transform.forward * LookAtDisp;

        _gyroEulerAngle = Vector3.zero;

        _baseTargetDir = TargetPosition - transform.position;

        _originRotation = transform.rotation;

        _cameraPlane = new Plane(_baseTargetDir.normalized, transform.position);

        // Multiplying by this inverse makes later sensor readings relative to the attitude at
        // Init.
        _initialRotation = Quaternion.Inverse(GyroRotation);

        // Identity marks that no reading has been taken yet.
        _lastSensorRotation = Quaternion.identity;

        _cameraRotate = transform.rotation;
    }

    private void LateUpdate()
    {
        if (IsEnable)
        {
            UpdateGyro();
        }
    }

    private void UpdateGyro()
    {
        Quaternion srot = GyroRotation;
        GyroResult = srot.eulerAngles;
        Quaternion qSensor = _initialRotation * srot;

        if (_lastSensorRotation.Equals(Quaternion.identity))
        {
            // On the first reading the previous and current values match, so the delta is zero.
            _lastSensorRotation = qSensor;
        }

        Vector3 up = _lastSensorRotation * Vector3.forward;

        _lastSensorRotation = qSensor;
        Vector3 right = qSensor * Vector3.forward;

        // The rotation taking last frame's forward vector to this frame's, so only the change
        // since the previous reading is applied.
        Quaternion rotDelta = Quaternion.FromToRotation(up, right);

        // Moves a fraction Time.deltaTime * GyroSpeed of that delta; at 30 fps with GyroSpeed 15,
        // that is 0.5.
        var newRotate = Quaternion.Slerp(_cameraRotate, (_cameraRotate * rotDelta),
            Time.deltaTime * GyroSpeed);

        float angle = Quaternion.Angle(_originRotation, newRotate);

        float angleXz = Quaternion.Angle(_originRotation, transform.rotation);

        // Past the limit, a step is rejected only when it ends further from the start pose than
        // the current rotation is, so tilting back is still allowed.
        if (angle > XGyroAngle && angleXz < angle)
        {
            return;
        }

        _cameraRotate = newRotate;
        transform.rotation = _cameraRotate;

        // Casting back from the target against the view meets the start plane where the camera
        // faces the target; if the ray misses, the position is left as it was.
        Ray cameraRay = new Ray(TargetPosition, _cameraRotate * Vector3.back);

        float cameraOriginRayDistance = 0.0f;

        if (_cameraPlane.Raycast(cameraRay, out cameraOriginRayDistance))
        {
            transform.position = cameraRay.GetPoint(cameraOriginRayDistance);
        }
    }

    public bool IsEnable = true;
}
