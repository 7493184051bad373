/*
 * On Start, gives the default animation clip a random start time and a random playback speed.
 */
using UnityEngine;

public class RandomStartAnimation : MonoBehaviour {
    public float RandomStartMin = 0.0f;
    public float RandomStartMax = 1.0f;
    public Vector2 RandomSpeed = Vector2.one;

	// Use this for initialization
	public void Start () {
        Animation anim = GetComponent<Animation>();
        if (anim != null && anim.clip != null)
        {
            // The upper bound is capped at the clip length so the start time stays inside the
            // clip; RandomSpeed.x and .y are the speed range.
            anim[anim.clip.name].time = Random.Range
                (RandomStartMin, Mathf.Min(RandomStartMax, anim.clip.length));
            anim[anim.clip.name].speed = Random.Range(RandomSpeed.x, RandomSpeed.y);
        }
	
	}
}
