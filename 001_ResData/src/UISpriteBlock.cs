/*
 * Bakes a group of sprites into one widget: GrabChildren hides each given sprite, has it fill its
 * geometry into this widget's cached lists, and moves the new vertices into this widget's local
 * space. OnFill later replays those cached lists, drawn with BatchedMaterial.
 */
using Assets.Plugins.Common;
using UnityEngine;

[ExecuteInEditMode]
public class UISpriteBlock : UIWidget {
	private bool mNeedUpdateGeometry;
	private bool mBuilded;
	private Material batchMaterial;
	BetterList<Vector3> verts = new BetterList<Vector3>();
	BetterList<Vector2> uvs = new BetterList<Vector2>();
	BetterList<Vector4> uvs2 = new BetterList<Vector4>();
	BetterList<Color32> cols = new BetterList<Color32>();

	public Material BatchedMaterial {
		set {
			batchMaterial = value;
		}
		get {
			return batchMaterial;
		}
	}

	public void GrabChildren(UISprite[] allGrabedSprites) {
		verts.Clear();
		uvs.Clear();
		uvs2.Clear();
		cols.Clear();
		foreach (var childSprite in allGrabedSprites) {
			childSprite.gameObject.ExtSetActive(false);
		}
		foreach (var childSprite in allGrabedSprites) {
			// Marks where this sprite's vertices begin, so only its own are transformed below.
			var originSize = verts.size;
			childSprite.OnFill(verts, uvs, uvs2, cols);

			/// 坐标系转换
			var newSize = verts.size;
			// Maps child-local to world to this widget's local; with no rotation or scale, a child
			// at world (10,0,0) under a block at (4,0,0) puts its origin at (6,0,0).
			var worldToTransformMatrix = cachedTransform.worldToLocalMatrix * childSprite.cachedTransform.localToWorldMatrix;
			for (var i = originSize; i < newSize; i++) {
				verts[i] = worldToTransformMatrix.MultiplyPoint3x4(verts[i]);
			}
		}
		mNeedUpdateGeometry = true;
	}

	public override void OnFill(BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Vector4> uvs2, BetterList<Color32> cols) {
		// Appends to the caller's lists, keeping whatever they already held.
		for (int i = 0; i < this.verts.size; ++i) 
			verts.Add(this.verts[i]);
		for (int i = 0; i < this.uvs.size; ++i)
			uvs.Add(this.uvs[i]);
		for (int i = 0; i < this.uvs2.size; ++i)
			uvs2.Add(this.uvs2[i]);
		for (int i = 0; i < this.cols.size; ++i)
			cols.Add(this.cols[i]);
	}

	public override Material material {
		get {
			return batchMaterial;
		}
	}

	public override bool UpdateGeometry(int frame) {
		bool updated = false;
		// mChanged is true only on the first call after GrabChildren, otherwise false before the
		// base call.
		mChanged = updated;
		if (mNeedUpdateGeometry) {
			mChanged = true;
			mNeedUpdateGeometry = false;
		}
		return base.UpdateGeometry(frame);
	}
}
