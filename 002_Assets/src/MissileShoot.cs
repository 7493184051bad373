using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// Flies a missile from a start to an end position and calls back when it hits. The flight settings are set
/// from Lua; the missile is the target handed to MissileInit.
/// </summary>
public class MissileShoot : MonoBehaviour
{
    public float missileSpeed;
    public float missileSpeedScale = 1f;
    public int missileBezierSegNum;
    public iTween.EaseType missileEaseType;
    public AnimationCurve missileEfScaleCurve;
    public Vector3 missileLeftCtrPoint;
    public Vector3 missileRightCtrPoint;
    public float missileLookSpeed;
    public float missileFinalLookTime;
    public Rect MissileBundleCheckRect;
    public Rect MissileCenterCheckRect;
    public float MissileDelayTime;
    public float MissileWaitTime;

    private Transform _missile;
    private Coroutine _flight;

    public void MissileInit(Transform target, Transform tag, Camera camera, ParticleScaler particleScale)
    {
        _missile = target;
    }

    public void MissileUnInit()
    {
        StopLaunchMissile();
        _missile = null;
    }

    /// <summary>
    /// The missile flies in a line at missileSpeed times missileSpeedScale (units a second) and onMissileHit
    /// runs when it reaches the end. A launch stops the flight before it.
    /// </summary>
    public void LaunchMissileByPosition(Vector3 start, Vector3 end, Action onMissileHit, bool is3DEf)
    {
        StopLaunchMissile();
        _flight = StartCoroutine(Fly(start, end, onMissileHit));
    }

    public void StopLaunchMissile()
    {
        if (_flight != null)
        {
            StopCoroutine(_flight);
            _flight = null;
        }
    }

    private IEnumerator Fly(Vector3 start, Vector3 end, Action onMissileHit)
    {
        _missile.position = start;
        while (_missile.position != end)
        {
            _missile.position = Vector3.MoveTowards(_missile.position, end, missileSpeed * missileSpeedScale * Time.deltaTime);
            yield return null;
        }
        _flight = null;
        if (onMissileHit != null)
        {
            onMissileHit();
        }
    }
}
