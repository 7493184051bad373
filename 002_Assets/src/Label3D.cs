/*
 * Draws a string as a single row of atlas sprites on a 3D widget mesh, one quad per font symbol.
 * The setters only flag which buffers need rebuilding. OnFillVertices refreshes the symbol list
 * from the text, scales each sprite by fontSize/32, sets Height to the tallest one and lays the
 * quads left to right, centered vertically. OnFillUVs reads that same symbol list, so it needs the
 * vertex pass to have run first. Sprites missing from the atlas are logged and skipped in both
 * passes, which keeps vertex and UV counts matched.
 */
using UnityEngine;

[RequireComponent(typeof(MeshFilter)), RequireComponent(typeof(MeshRenderer))]
public class Label3D : BaseWidget3D {
	public Label3D() {
		symbols = new Assets.Plugins.Common.CMList<BMSymbol>(8, 0);
		mFontSize = 30;
	}

	public int spacingX {
		get { return mSpacingX; }
		set {
			if (mSpacingX != value) {
				mSpacingX = value;
				mUpdateVertices = true;
			}
		}
	}

	public string text {
		get { return mText; }
		set {
			if (mText != value) {
				mText = value;
				mUpdateVertices = true;
				mUpdateUV = true;
				mUpdateColors = true;
			}
		}
	}

	public int fontSize {
		get { return mFontSize; }
		set {
			if (mFontSize != value) {
				mFontSize = value;
				mUpdateVertices = true;
			}
		}
	}

	/// <summary>
	/// GetSymbol takes no font argument, so the font is set on NGUIText first; characters with no
	/// symbol are dropped, and a matched symbol makes the index skip its remaining characters, so a
	/// 3-character code advances i by 3 in total.
	/// </summary>
	private void RefreshSymbols() {
		symbols.Clear();
		NGUIText.bitmapFont = mFont;
		for (int i = 0, imax = mText.Length; i < imax; ++i) {
			var symbol = NGUIText.GetSymbol(mText, i, mText.Length);
			if (symbol != null) {
				i += symbol.length - 1;
				symbols.Add(symbol);
			}
		}
	}

	protected override void OnFillVertices(BetterList<Vector3> vertices) {
		RefreshSymbols();

		var atlas = mFont.atlas;
		Width = 0;
		Height = 0;

		//计算高度
		for (int i = 0, imax = symbols.Count; i < imax; ++i) {
			var spriteName = symbols[i].spriteName;
			var emojiSprite = atlas.GetSprite(spriteName); //界面中表达的表情文本
			if (emojiSprite == null) {
				Assets.Plugins.Common.Log.LogE("can not find spriteName, mSpriteName = {0}", spriteName);
			} else {
                // Integer scaling against a base of 32: a 40-high sprite at font size 30 gives
                // 1200 / 32 = 37.
                Height = Mathf.Max(Height, emojiSprite.height * mFontSize / 32);
			}
		}
		for (int i = 0, imax = symbols.Count; i < imax; ++i) {
			var spriteName = symbols[i].spriteName;
			var emojiSprite = atlas.GetSprite(spriteName); //界面中表达的表情文本

			if (emojiSprite == null) {
				Assets.Plugins.Common.Log.LogE("can not find spriteName, mSpriteName = {0}", spriteName);
				continue;
			} 

			var width = emojiSprite.width * mFontSize / 32;
			var height = emojiSprite.height * mFontSize / 32;
			// Centers shorter sprites in the row: with Height 30, a 20-high sprite gets an offset
			// of 5 and spans 5 to 25.
			var imageHeight = (Height - height) / 2;
			vertices.Add(new Vector3(Width, imageHeight, 0));
			vertices.Add(new Vector3(Width, Height - imageHeight, 0));
			vertices.Add(new Vector3(Width + width, imageHeight, 0));
			vertices.Add(new Vector3(Width + width, Height - imageHeight, 0));

			// Each quad is followed by a 4-unit gap plus spacingX; the gap after the last quad is
			// taken off below, so Width ends at its right edge.
			Width += width + 4 + mSpacingX;
		}

		Width -= 4 + mSpacingX;
	}

	protected override void OnFillUVs(BetterList<Vector2> uvs) {
		var atlas = mFont.atlas;
		for (int i = 0, imax = symbols.Count; i < imax; ++i) {
			var spriteName = symbols[i].spriteName;
			var emojiSprite = atlas.GetSprite(spriteName); //界面中表达的表情文本
			if (emojiSprite == null) {
				Assets.Plugins.Common.Log.LogE("can not find spriteName, mSpriteName = {0}", spriteName);
				continue;
			}

			// UVs come straight from the symbol, in the same corner order as the vertices:
			// bottom-left, top-left, bottom-right, top-right.
			var uvRect = symbols[i].uvRect;
			float u = uvRect.xMin;
			float v = uvRect.yMin;
			float x = uvRect.xMax;
			float y = uvRect.yMax;
			uvs.Add(new Vector2(u, v));
			uvs.Add(new Vector2(u, y));
			uvs.Add(new Vector2(x, v));
			uvs.Add(new Vector2(x, y));
		}
	}

    protected override Material material {
        get { return (mFont == null) ? null : mFont.atlas.spriteMaterial; }
	}

	[SerializeField][HideInInspector] protected int mSpacingX;

	[SerializeField][HideInInspector] UIFont mFont;
	[SerializeField][HideInInspector] string mText;
	Assets.Plugins.Common.CMList<BMSymbol> symbols;
	string mProcessedText;
	[SerializeField][HideInInspector] int mFontSize;
}
