/*
 * Moves this transform from its current position to a given point along an AnimationCurve.
 * TweenTargetWithCurve records the start, target and curve and resets the clock. Update then
 * places the object at the start plus the offset scaled by the curve value, and snaps it to the
 * target once the time reaches the curve's last key.
 */
using UnityEngine;
using Assets.Plugins.Common;

public class TweenTarget : MonoBehaviour {

    private Transform _cacheTrans;
    private bool _isMoving;
    private Vector3 _targetPos = Vector3.zero;
    private Vector3 _startPos = Vector3.zero;
    private AnimationCurve _curve;
    private float _moveTime;
    private float _length;

    void Awake()
    {
        _cacheTrans = transform;
    }

    public void TweenTargetWithCurve(Vector3 targetPos, AnimationCurve curve)
    {
        if (_cacheTrans == null)
        {
            _cacheTrans = transform;
            if (_cacheTrans == null)
            {
                return;
            }
        }

        _targetPos = targetPos;
        _curve = curve;
        _startPos = _cacheTrans.position;
        _moveTime = 0.0f;
        _isMoving = true;
        // Duration is the last key's time. A keyless curve gives 0, so the first Update snaps to
        // the target; a null curve makes Update return early.
        _length = null != _curve && _curve.length > 0 ? _curve[_curve.length - 1].time :0.0f;
    }

    void Update()
    {
        if (!_isMoving || null == _curve)
        {
            return;
        }

        _moveTime += Time.deltaTime;
        if (_moveTime >= _length)
        {
            _cacheTrans.ExtSetPosition(_targetPos);
            _isMoving = false;
            return;
        }

        // The curve value scales the offset unclamped, so values above 1 go past the target and
        // negatives go behind the start.
        _cacheTrans.ExtSetPosition(_startPos + (_targetPos - _startPos) * _curve.Evaluate(_moveTime));
    }
}
