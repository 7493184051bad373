/*
 * Draws a UITexture mirrored about the widget's centre in the same way as UISymmetricSprite, with
 * the source rectangle taken from uvRect and border instead of an atlas sprite. OnFill converts
 * uvRect to texels, insets a second rect by the border, trims _CenterPixelFix texels, normalizes
 * both rects and fills static scratch lists. It then writes each shifted quad and its reflection
 * into NGUI's output lists. Every emitted vertex gets the same uvs2 value, packed from
 * mDetailOpacity and finalGreyScale, rather than what Fill produced.
 */
using UnityEngine;

namespace Assets.Scripts.Framework.UI.NGUIExtend
{
public class UISymmetricTexture : UITexture
{
    /// <summary>
    /// When false, OnFill defers to UITexture and nothing is mirrored.
    /// </summary>
    public bool _Symmetric = true;
	/// <summary>
	/// Texels removed from the minimum-x and/or minimum-y edge of uvInner, depending on Style,
	/// before normalization; with the default 1 and a 256-texel-wide texture, that is 1/256 of UV
	/// space.
	/// </summary>
	public float _CenterPixelFix = 1f;

    /// <summary>
    /// Serialized but hidden from the default inspector; set it through Style so the widget is
    /// marked for a geometry rebuild.
    /// </summary>
    [HideInInspector]
    [SerializeField]
    private Direction _Style = Direction.Right;

	public enum Direction
	{
		Left,
		Right,
		Up,
		Down,
        
        Round,
	}

	public Direction Style
    {
        get
        {
            return _Style;
        }
        
        set
        {
            _Style = value;
            MarkAsChanged();
        }
    }

	/// <summary>
	/// Scratch buffers shared by every instance of this class and cleared at the start of each
	/// mirrored fill; the non-symmetric path leaves them untouched.
	/// </summary>
	static BetterList<Vector3> tmpVerts = new BetterList<Vector3> ();
	static BetterList<Vector2> tmpUvs = new BetterList<Vector2> ();
	static BetterList<Vector4> tmpUv2s = new BetterList<Vector4> ();
	static BetterList<Color32> tmpCols = new BetterList<Color32> ();

    /// <summary>
    /// Same reflection as in UISymmetricSprite. For Up with bottom -20 and top 20: m11 = -1, m13 =
    /// 40 and m31 = 20, so source y in -20..20 shifts to -40..0 and its mirror, 40 - y - 20, covers
    /// 0..40.
    /// </summary>
    private void AxialSymmetric(Matrix4x4 axis,Vector3 src,out Vector3 dest,out Vector3 destMirror)
	{
		dest.x = src.x - axis.m30;
		destMirror.x = ( src.x * axis.m00 + axis.m03 ) - axis.m30;

        dest.y = src.y - axis.m31;
        destMirror.y = ( src.y * axis.m11 + axis.m13 ) - axis.m31;

		dest.z = src.z;
		destMirror.z = src.z;
	}

    public override void OnFill(BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Vector4> uvs2, BetterList<Color32> cols)
    {
		if( !_Symmetric )
		{
			base.OnFill (verts, uvs, uvs2, cols);
			return;
		}

    	tmpVerts.Clear ();
		tmpUvs.Clear ();
		tmpUv2s.Clear ();
		tmpCols.Clear ();

        // Without a texture, nothing is added to the output lists.
        Texture tex = mainTexture;
        if (tex == null) return;
        
        // Update the inner UV coordinates
        Rect uvTex = uvRect;
        // uvRect is normalized, so it is scaled to texels here; with a 512x256 texture and a
        // uvRect of (0, 0, 0.5, 1), this gives (0, 0, 256, 256).
        Rect uvInner = new Rect( uvTex.x * tex.width, uvTex.y * tex.height, tex.width * uvTex.width, tex.height * uvTex.height );
        // uvOuter starts equal to uvInner and is inset by border (x left, y bottom, z right, w
        // top), so it ends up as the border-free rect.
        Rect uvOuter = uvInner;

        Vector4 b = border;
		uvOuter.xMin += b.x;
        uvOuter.yMin += b.y;
        uvOuter.xMax -= b.z;
        uvOuter.yMax -= b.w;

		// Only uvInner, the full rect, is trimmed; the inset uvOuter keeps its size.
		if( Style == Direction.Left || Style == Direction.Right || Style == Direction.Round )
		{
			uvInner.xMin += _CenterPixelFix;
			uvInner.width -= _CenterPixelFix;
		}
		if( Style == Direction.Up || Style == Direction.Down || Style == Direction.Round )
		{
			uvInner.yMin += _CenterPixelFix;
			uvInner.height -= _CenterPixelFix;
		}

        // Both rects are divided by the texture size to return to 0..1 UV space, which Fill
        // expects.
        float invWidth = 1f / tex.width;
        float invHeight = 1f / tex.height;

        uvInner.xMin *= invWidth;
        uvInner.xMax *= invWidth;
        uvInner.yMin *= invHeight;
        uvInner.yMax *= invHeight;

        uvOuter.xMin *= invWidth;
        uvOuter.xMax *= invWidth;
        uvOuter.yMin *= invHeight;
        uvOuter.yMax *= invHeight;
        
        // Output vertex count before this widget's vertices are appended, passed to onPostFill as
        // the start index.
        int offset = verts.size;
        // The full rect goes first and the border-inset rect second, the same order
        // UISymmetricSprite uses for its outer and inner rects.
        Fill( tmpVerts, tmpUvs, tmpUv2s, tmpCols, uvInner, uvOuter, false );

        // drawingDimensions is (left, bottom, right, top) in local space, and it fixes both the
        // mirror edge and the half-size shift.
        Vector4 offsetTween = drawingDimensions;
		Matrix4x4 matReflect = new Matrix4x4();

		for (int i = 0; i < tmpVerts.size; i += 4) {
			// Overwrites row 3 with the shift that AxialSymmetric subtracts, half the widget's
			// width and/or height; the matrix is only read through AxialSymmetric. Left and Down
			// reflect about the left or bottom edge, Right and Up about the right or top edge.
			switch (Style) {
				case Direction.Left:
				{
					matReflect.SetTRS (new Vector3 (2f * offsetTween.x, 0, 0), Quaternion.identity, new Vector3 (-1, 1, 1));
					matReflect.SetRow (3, new Vector3 ((offsetTween.x - offsetTween.z) * 0.5f, 0, 0));
					break;
				}
				case Direction.Right:
				{
					matReflect.SetTRS (new Vector3 (2f * offsetTween.z, 0, 0), Quaternion.identity, new Vector3 (-1, 1, 1));
					matReflect.SetRow (3, new Vector3 ((offsetTween.z - offsetTween.x) * 0.5f, 0, 0));
					break;
				}
				case Direction.Up:
				{
					matReflect.SetTRS (new Vector3 (0, 2f * offsetTween.w, 0), Quaternion.identity, new Vector3 (1, -1, 1));
					matReflect.SetRow (3, new Vector3 (0, (offsetTween.w - offsetTween.y) * 0.5f, 0));
					break;
				}
				case Direction.Down:
				{
					matReflect.SetTRS (new Vector3 (0, 2f * offsetTween.y, 0), Quaternion.identity, new Vector3 (1, -1, 1));
					matReflect.SetRow (3, new Vector3 (0, (offsetTween.y - offsetTween.w) * 0.5f, 0));
					break;
				}
                case Direction.Round:
				{
					// Reflects about the right and bottom edges together and shifts by half of
					// each size, putting the original in the top-left quarter and its mirror in
					// the bottom-right.
					matReflect.SetTRS( new Vector3(2f * offsetTween.z,2f * offsetTween.y,0),Quaternion.identity,new Vector3(-1,-1,1) );
                    matReflect.SetRow (3, new Vector3 ((offsetTween.z - offsetTween.x) * 0.5f, (offsetTween.y - offsetTween.w) * 0.5f, 0));
					break;
				}
				default:
					matReflect = Matrix4x4.identity;
					break;
			}
			Matrix4x4 axis = matReflect;

			Vector3 one2three,o_two2four;
			AxialSymmetric (axis, tmpVerts [i], out one2three, out o_two2four);
			Vector3 two2one,two2four;
			AxialSymmetric (axis, tmpVerts [i + 1], out two2one, out two2four);
			Vector3 three2four,three2one;
			AxialSymmetric (axis, tmpVerts [i + 2], out three2four, out three2one);
			Vector3 four2three,four2two;
			AxialSymmetric (axis, tmpVerts [i + 3], out four2three, out four2two);

			#region First

			// The original quad comes first, then its mirror in corner order 4, 3, 2, 1, which
			// keeps a single-axis reflection facing the same way; each mirrored corner reuses the
			// UV and colour of its source corner.
			verts.Add (one2three);
			uvs.Add (tmpUvs [i]);
			cols.Add (tmpCols [i]);
			// uvs2 ignores tmpUv2s: x is 0, and y holds mDetailOpacity and finalGreyScale packed
			// by UIBasicSprite.PackCharUV, the same for every vertex.
			uvs2.Add(new Vector4(0,UIBasicSprite.PackCharUV(new Vector2(mDetailOpacity, finalGreyScale))));

			verts.Add (two2one);
			uvs.Add (tmpUvs [i + 1]);
			cols.Add (tmpCols [i + 1]);
			uvs2.Add(new Vector4(0,UIBasicSprite.PackCharUV(new Vector2(mDetailOpacity, finalGreyScale))));

			verts.Add (three2four);
			uvs.Add (tmpUvs [i + 2]);
			cols.Add (tmpCols [i + 2]);
			uvs2.Add(new Vector4(0,UIBasicSprite.PackCharUV(new Vector2(mDetailOpacity, finalGreyScale))));

			verts.Add (four2three);
			uvs.Add (tmpUvs [i + 3]);
			cols.Add (tmpCols [i + 3]);
			uvs2.Add(new Vector4(0,UIBasicSprite.PackCharUV(new Vector2(mDetailOpacity, finalGreyScale))));

			verts.Add (four2two);
			uvs.Add (tmpUvs [i + 3]);
			cols.Add (tmpCols [i + 3]);
			uvs2.Add(new Vector4(0,UIBasicSprite.PackCharUV(new Vector2(mDetailOpacity, finalGreyScale))));

			verts.Add (three2one);
			uvs.Add (tmpUvs [i + 2]);
			cols.Add (tmpCols [i + 2]);
			uvs2.Add(new Vector4(0,UIBasicSprite.PackCharUV(new Vector2(mDetailOpacity, finalGreyScale))));

			verts.Add (two2four);
			uvs.Add (tmpUvs [i + 1]);
			cols.Add (tmpCols [i + 1]);
			uvs2.Add(new Vector4(0,UIBasicSprite.PackCharUV(new Vector2(mDetailOpacity, finalGreyScale))));

			verts.Add (o_two2four);
			uvs.Add (tmpUvs [i]);
			cols.Add (tmpCols [i]);
			uvs2.Add(new Vector4(0,UIBasicSprite.PackCharUV(new Vector2(mDetailOpacity, finalGreyScale))));

			#endregion
			
			#region Second
            
            // Fills the top-right and bottom-left quarters by combining mirrored x with original y
            // and the reverse; the Vector2 casts set z to 0.
            if( Style == Direction.Round )
            {
                verts.Add ((Vector2)new Vector2(four2two.x,four2three.y));
                uvs.Add (tmpUvs [i + 3]);
                cols.Add (tmpCols [i + 3]);
                uvs2.Add(new Vector4(0,UIBasicSprite.PackCharUV(new Vector2(mDetailOpacity, finalGreyScale))));

			    verts.Add ((Vector2)new Vector2(three2one.x,three2four.y));
			    uvs.Add (tmpUvs [i+2]);
			    cols.Add (tmpCols [i+2]);
				uvs2.Add(new Vector4(0,UIBasicSprite.PackCharUV(new Vector2(mDetailOpacity, finalGreyScale))));

			    verts.Add ((Vector2)new Vector2(two2four.x,two2one.y));
			    uvs.Add (tmpUvs [i+1]);
			    cols.Add (tmpCols [i+1]);
				uvs2.Add(new Vector4(0,UIBasicSprite.PackCharUV(new Vector2(mDetailOpacity, finalGreyScale))));

			    verts.Add ((Vector2)new Vector2(o_two2four.x,one2three.y));
			    uvs.Add (tmpUvs [i]);
			    cols.Add (tmpCols [i]);
				uvs2.Add(new Vector4(0,UIBasicSprite.PackCharUV(new Vector2(mDetailOpacity, finalGreyScale))));

    			verts.Add ((Vector2)new Vector2(two2one.x,two2four.y));
    			uvs.Add (tmpUvs [i+1]);
    			cols.Add (tmpCols [i+1]);
    			uvs2.Add(new Vector4(0,UIBasicSprite.PackCharUV(new Vector2(mDetailOpacity, finalGreyScale))));

    			verts.Add ((Vector2)new Vector2(one2three.x,o_two2four.y));
    			uvs.Add (tmpUvs [i]);
    			cols.Add (tmpCols [i]);
    			uvs2.Add(new Vector4(0,UIBasicSprite.PackCharUV(new Vector2(mDetailOpacity, finalGreyScale))));

    			verts.Add ((Vector2)new Vector2(four2three.x,four2two.y));
    			uvs.Add (tmpUvs [i+3]);
    			cols.Add (tmpCols [i+3]);
    			uvs2.Add(new Vector4(0,UIBasicSprite.PackCharUV(new Vector2(mDetailOpacity, finalGreyScale))));

    			verts.Add ((Vector2)new Vector2(three2four.x,three2one.y));
    			uvs.Add (tmpUvs [i+2]);
    			cols.Add (tmpCols [i+2]);
    			uvs2.Add(new Vector4(0,UIBasicSprite.PackCharUV(new Vector2(mDetailOpacity, finalGreyScale))));
            }
			#endregion

		}

	    // Receives the start index recorded before filling, so listeners can find this widget's
	    // vertices in the shared output lists.
	    if (onPostFill != null)
		    onPostFill(this, offset, verts, uvs, cols);
	}
}
}
