/*
 * Stores a sphere radius, drawn as a green wireframe when selected.
 */
using UnityEngine;

public class SpringCollider : MonoBehaviour
{
    public float radius = 0.5f;

    void OnDrawGizmosSelected()
    {
        Gizmos.color = Color.green;
        Gizmos.DrawWireSphere(transform.position, radius);
    }
}
