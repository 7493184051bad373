/*
 * One sample of a trail: position, forward direction and sequence number, plus the time alive that
 * Update accumulates and a distance from the start stored through SetDistanceFromStart.
 */
using UnityEngine;

namespace MeltaRa.Effects.Trails
{
    public class PCTrailPoint
    {
        public Vector3 Forward;
        public Vector3 Position;
	    public int PointNumber;
	
	    private float _timeActive;
	    private float _distance;

        public virtual void Update(float deltaTime)
        {
	        _timeActive += deltaTime;
        }

        public float TimeActive()
        {
	        return _timeActive;
        }

        public void SetDistanceFromStart(float distance)
        {
	        _distance = distance;
        }

        public float GetDistanceFromStart()
        {
	        return _distance;
        }
    }
}
