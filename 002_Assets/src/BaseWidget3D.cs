using UnityEngine;

/// <summary>
/// Base of the widgets drawn as a mesh of quads in the 3D scene (Label3D, Sprite3D): when a
/// subclass marks its vertices, UVs or colours changed, the mesh is filled again before the frame
/// ends, four vertices a quad (bottom-left, top-left, bottom-right, top-right), with the
/// subclass's material on the renderer.
/// </summary>
[RequireComponent(typeof(MeshFilter)), RequireComponent(typeof(MeshRenderer))]
public abstract class BaseWidget3D : MonoBehaviour {
	protected bool mUpdateVertices = true;
	protected bool mUpdateUV = true;
	protected bool mUpdateColors = true;

	public int Width { get; set; }
	public int Height { get; set; }

	BetterList<Vector3> mVertices = new BetterList<Vector3>();
	BetterList<Vector2> mUVs = new BetterList<Vector2>();

	protected abstract void OnFillVertices(BetterList<Vector3> vertices);

	protected abstract void OnFillUVs(BetterList<Vector2> uvs);

	protected abstract Material material { get; }

	/// <summary>
	/// Vertices are filled before UVs, as Label3D finds its symbols while filling vertices.
	/// </summary>
	protected virtual void LateUpdate() {
		if (!mUpdateVertices && !mUpdateUV && !mUpdateColors) {
			return;
		}
		mUpdateVertices = mUpdateUV = mUpdateColors = false;

		mVertices.Clear();
		mUVs.Clear();
		OnFillVertices(mVertices);
		OnFillUVs(mUVs);

		var filter = GetComponent<MeshFilter>();
		if (filter.sharedMesh == null) {
			filter.sharedMesh = new Mesh();
		}
		var mesh = filter.sharedMesh;
		mesh.vertices = mVertices.ToArray();
		mesh.uv = mUVs.ToArray();
		var triangles = new int[mVertices.size / 4 * 6];
		for (int quad = 0, t = 0; t < triangles.Length; quad += 4) {
			triangles[t++] = quad;
			triangles[t++] = quad + 1;
			triangles[t++] = quad + 2;
			triangles[t++] = quad + 2;
			triangles[t++] = quad + 1;
			triangles[t++] = quad + 3;
		}
		mesh.triangles = triangles;
		GetComponent<MeshRenderer>().sharedMaterial = material;
	}
}
