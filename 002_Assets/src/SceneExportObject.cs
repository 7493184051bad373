/*
 * When selected in the editor, draws a wire sphere around each child renderer's bounds if the
 * static ShowAABB is on.
 */
using UnityEngine;

public class SceneExportObject : MonoBehaviour
{
	public static bool ShowAABB=false;


    public Renderer[] rends;

    void OnDrawGizmosSelected()
    {
		if (ShowAABB==false)
			return;

        // Cached on the first draw, inactive children included. Children added later are not
        // picked up.
        if(rends == null)	{rends = GetComponentsInChildren<Renderer>(true);}

        for (int i = 0; i < rends.Length; i++)
        {
            Renderer rend = rends[i];

            Vector3 center = rend.bounds.center;
            // The extents magnitude is the box's half-diagonal, so the sphere encloses the whole
            // box.
            float radius = rend.bounds.extents.magnitude;

            Gizmos.color = Color.white;
            Gizmos.DrawWireSphere(center, radius);
        }
    }
}
