// Stands in for NGUI: UIGeometry, the vertices, uvs and colours a widget filled in its last geometry update.
using UnityEngine;

public class UIGeometry
{
    public BetterList<Vector3> verts = new BetterList<Vector3>();
    public BetterList<Vector2> uvs = new BetterList<Vector2>();
    public BetterList<Vector4> uvs2 = new BetterList<Vector4>();
    public BetterList<Color32> cols = new BetterList<Color32>();

    public bool hasVertices { get { return verts.size > 0; } }

    public void Clear()
    {
        verts.Clear();
        uvs.Clear();
        uvs2.Clear();
        cols.Clear();
    }
}
