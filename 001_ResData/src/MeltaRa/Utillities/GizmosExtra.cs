/*
 * Static helpers that build gizmo shapes from line segments: a circle approximated by a polygon,
 * and a line ending in a two-stroke arrowhead.
 */
using UnityEngine;

namespace MeltaRa.Utillities
{
    public static class GizmosExtra
    {
        public static void GizmosDrawCircle(Vector3 position, Vector3 up, float size,int divisions)
        {
            
            Vector3 forward = Quaternion.Euler(90,0,0) * (up*size);
            for (int step = 0; step < divisions; step++)
            {
                // Each step turns the radius by 360/divisions degrees about up and draws the
                // chord, so 8 divisions draw an octagon.
                Vector3 rotatedForward = Quaternion.AngleAxis(360.0f/divisions, up) * forward;
                Gizmos.DrawLine(position + forward, position + rotatedForward);
                forward = rotatedForward;                
            }           
        }

        public static void GizmosDrawArrow(Vector3 from, Vector3 to, float arrowSize)
        {
            Gizmos.DrawLine(from, to);
            Vector3 direction = (to - from);
            direction = direction.normalized * arrowSize;
            Gizmos.DrawLine(to, to - (Quaternion.Euler(0, 0, 45) * direction));
            Gizmos.DrawLine(to, to - (Quaternion.Euler(0, 0, -45) * direction));
            
        }
    }
}
