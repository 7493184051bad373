/*
 * Draws an NGUI atlas sprite mirrored about the widget's centre. The geometry from Fill is shifted
 * by half the widget size, and a reflected copy is placed beside it, so the pair spans twice the
 * widget's width (Left/Right), twice its height (Up/Down) or both (Round, as four quarters).
 * OnFill first builds ordinary quads into static scratch lists. It then writes each 4-corner quad
 * and its mirror into NGUI's output lists, reusing the source UVs, colours and uvs2 so the texture
 * is mirrored as well. With _Symmetric off, plain UISprite filling is used.
 */
using UnityEngine;
using System;

namespace Assets.Scripts.Framework.UI.NGUIExtend
{
public class UISymmetricSprite : UISprite
{
    public bool _Symmetric = true;
	/// <summary>
	/// Texels trimmed from the minimum-x edge (Left, Right, Round) and/or the minimum-y edge (Up,
	/// Down, Round) of the atlas rect before it is normalized.
	/// </summary>
	public float _CenterPixelFix = 1f;

    /// <summary>
    /// Serialized but hidden from the default inspector; runtime changes should go through Style so
    /// that MarkAsChanged triggers a geometry rebuild.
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
        
        /// <summary>
        /// Mirrors along both axes, producing four quarters.
        /// </summary>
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
	/// Scratch buffers shared by every instance of this class; their contents are only meaningful
	/// within one OnFill call and are cleared at its start.
	/// </summary>
	static BetterList<Vector3> tmpVerts = new BetterList<Vector3> ();
	static BetterList<Vector2> tmpUvs = new BetterList<Vector2> ();
	static BetterList<Vector4> tmpUv2s = new BetterList<Vector4> ();
	static BetterList<Color32> tmpCols = new BetterList<Color32> ();

	/// <summary>
	/// Reads only m00, m03, m11, m13 and the shift kept in m30/m31. dest is src minus the shift;
	/// destMirror is src scaled by m00/m11, offset by m03/m13, then minus the same shift. z is
	/// copied unchanged.
	/// </summary>
	void AxialSymmetric(Matrix4x4 axis,Vector3 src,out Vector3 dest,out Vector3 destMirror)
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

        // Without a texture or a resolvable atlas sprite, nothing is added to the output lists.
        Texture tex = mainTexture;
        if (tex == null) return;

        if (mSprite == null) mSprite = atlas.GetSprite(spriteName);
        if (mSprite == null) return;

        // Create the texture rectangle using texel coordinates
        Rect outer = new Rect(mSprite.x, mSprite.y, mSprite.width, mSprite.height);
        Rect inner = new Rect(mSprite.x + mSprite.borderLeft, mSprite.y + mSprite.borderTop,
            mSprite.width - mSprite.borderLeft - mSprite.borderRight,
            mSprite.height - mSprite.borderBottom - mSprite.borderTop);
        
		if( Style == Direction.Left || Style == Direction.Right || Style == Direction.Round )
		{
			outer.xMin += _CenterPixelFix;
			outer.width -= _CenterPixelFix;
		}
		if( Style == Direction.Up || Style == Direction.Down || Style == Direction.Round )
		{
			outer.yMin += _CenterPixelFix;
			outer.height -= _CenterPixelFix;
		}

        // Convert to normalized space
        outer = NGUIMath.ConvertToTexCoords(outer, tex.width, tex.height);
        inner = NGUIMath.ConvertToTexCoords(inner, tex.width, tex.height);

        int offset = tmpVerts.size;
        // Fills only the scratch lists, with quads as consecutive groups of four corners, which
        // the loop below steps through.
        Fill( tmpVerts, tmpUvs, tmpUv2s, tmpCols, outer, inner, false );

        // drawingDimensions is (left, bottom, right, top) in local space.
        Vector4 offsetTween = drawingDimensions;
		Matrix4x4 matReflect = new Matrix4x4();

		for (int i = 0; i < tmpVerts.size; i += 4) {
			// Row 3 is not used as a transform row: SetRow overwrites it with the shift that
			// AxialSymmetric subtracts, half the widget size. For Right with left -50 and right
			// 50, m03 = 100 and m30 = 50, so source x in -50..50 maps to -100..0 and its mirror
			// 100 - x - 50 maps to 0..100, meeting at the centre.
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
					// Reflects about the right and bottom edges and shifts left by half the width
					// and up by half the height, so the original lands in the top-left quarter and
					// its mirror in the bottom-right.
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

			// The original quad comes first, then its mirror with corners in order 4, 3, 2, 1. For
			// a single-axis reflection, this reversal keeps the mirrored quad's winding the same
			// as the source. Each mirrored corner takes the UV, colour and uvs2 of the corner it
			// came from.
			verts.Add (one2three);
			uvs.Add (tmpUvs [i]);
			cols.Add (tmpCols [i]);
			uvs2.Add (tmpUv2s [i]);

			verts.Add (two2one);
			uvs.Add (tmpUvs [i + 1]);
			cols.Add (tmpCols [i + 1]);
			uvs2.Add (tmpUv2s [i+1]);

			verts.Add (three2four);
			uvs.Add (tmpUvs [i + 2]);
			cols.Add (tmpCols [i + 2]);
			uvs2.Add (tmpUv2s [i+2]);

			verts.Add (four2three);
			uvs.Add (tmpUvs [i + 3]);
			cols.Add (tmpCols [i + 3]);
			uvs2.Add (tmpUv2s [i+3]);

			verts.Add (four2two);
			uvs.Add (tmpUvs [i + 3]);
			cols.Add (tmpCols [i + 3]);
			uvs2.Add (tmpUv2s [i+3]);

			verts.Add (three2one);
			uvs.Add (tmpUvs [i + 2]);
			cols.Add (tmpCols [i + 2]);
			uvs2.Add (tmpUv2s [i+2]);

			verts.Add (two2four);
			uvs.Add (tmpUvs [i + 1]);
			cols.Add (tmpCols [i + 1]);
			uvs2.Add (tmpUv2s [i+1]);

			verts.Add (o_two2four);
			uvs.Add (tmpUvs [i]);
			cols.Add (tmpCols [i]);
			uvs2.Add (tmpUv2s [i]);

			#endregion
			
			#region Second
            
            // Adds the two remaining quarters, pairing mirrored x with original y (top-right) and
            // original x with mirrored y (bottom-left), in reversed corner order; the Vector2
            // casts set z to 0.
            if( Style == Direction.Round )
            {
                verts.Add ((Vector2)new Vector2(four2two.x,four2three.y));
                uvs.Add (tmpUvs [i + 3]);
                cols.Add (tmpCols [i + 3]);
                uvs2.Add (tmpUv2s [i + 3]);

			    verts.Add ((Vector2)new Vector2(three2one.x,three2four.y));
			    uvs.Add (tmpUvs [i+2]);
			    cols.Add (tmpCols [i+2]);
			    uvs2.Add (tmpUv2s [i+2]);

			    verts.Add ((Vector2)new Vector2(two2four.x,two2one.y));
			    uvs.Add (tmpUvs [i+1]);
			    cols.Add (tmpCols [i+1]);
			    uvs2.Add (tmpUv2s [i+1]);

			    verts.Add ((Vector2)new Vector2(o_two2four.x,one2three.y));
			    uvs.Add (tmpUvs [i]);
			    cols.Add (tmpCols [i]);
			    uvs2.Add (tmpUv2s [i]);
                
    			verts.Add ((Vector2)new Vector2(two2one.x,two2four.y));
    			uvs.Add (tmpUvs [i+1]);
    			cols.Add (tmpCols [i+1]);
    			uvs2.Add (tmpUv2s [i+1]);

    			verts.Add ((Vector2)new Vector2(one2three.x,o_two2four.y));
    			uvs.Add (tmpUvs [i]);
    			cols.Add (tmpCols [i]);
    			uvs2.Add (tmpUv2s [i]);

    			verts.Add ((Vector2)new Vector2(four2three.x,four2two.y));
    			uvs.Add (tmpUvs [i+3]);
    			cols.Add (tmpCols [i+3]);
    			uvs2.Add (tmpUv2s [i+3]);

    			verts.Add ((Vector2)new Vector2(three2four.x,three2one.y));
    			uvs.Add (tmpUvs [i+2]);
    			cols.Add (tmpCols [i+2]);
    			uvs2.Add (tmpUv2s [i+2]);
            }
			#endregion

		}

	    // Runs only after both copies of every quad are in the output lists.
	    if (onPostFill != null)
		    onPostFill(this, offset, verts, uvs, cols);
	}
}
}
