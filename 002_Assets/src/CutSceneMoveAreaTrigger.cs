/*
 * Area trigger that also stores a speed and a start and end position.
 */
using UnityEngine;

public class CutSceneMoveAreaTrigger : CutSceneAreaTrigger
{
    public float speed;
    public Vector3 fromPos;
    public Vector3 toPos;
}
