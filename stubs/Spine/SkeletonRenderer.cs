// Stands in for the Spine runtime for Unity: the component that draws a skeleton; nothing is drawn.
using UnityEngine;

public class SkeletonRenderer : MonoBehaviour
{
}
