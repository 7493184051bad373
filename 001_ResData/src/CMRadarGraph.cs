/*
 * Builds the mesh for a radar chart widget. OnFill places mSegment spokes evenly around the
 * widget's center, starting at mAngleOffset degrees. Each spoke is scaled by its entry in mValues,
 * or by mDefaultValue past the array's end. Each pair of neighbouring spokes becomes one quad: a
 * wedge to the center when mIsFill is set, otherwise a band between the value outline and an inner
 * outline. With mUseStateLine set, a thin quad is also added along every spoke. SetSegment and
 * SetSegmentValues only store inputs that OnFill reads.
 */
using System;
using UnityEngine;
using Assets.Plugins.Common;
using Assets.Plugins.Resource;

[ExecuteInEditMode]
public class CMRadarGraph : UIWidget
{

	/// <summary>
	/// Rotation in degrees of the first spoke; 0 puts it along +x, and later spokes follow at
	/// increasing angles.
	/// </summary>
	[SerializeField][Range(0 , 360)]
    float mAngleOffset = 0;

    /// <summary>
    /// When set, OnFill appends one line quad per spoke after all the chart quads.
    /// </summary>
    [SerializeField]
    bool mUseStateLine = false;

    [HideInInspector] [SerializeField]
    Shader mShader;

    [SerializeField] [HideInInspector]
    private Texture mTexture;

    [SerializeField]
    bool mIsFill = true;

    /// <summary>
    /// Read only when mIsFill is false: the band under each value point is (1 - mFillPercent) of
    /// the full radius thick, so 0.8 gives a band 0.2 of the radius wide.
    /// </summary>
    [Range(0, 0.99f)]
    [SerializeField]
    float mFillPercent = 0.8f;

	[Range(3 , 10)]
    [SerializeField]
    int mSegment = 3;

    /// <summary>
    /// One value per spoke, as a fraction of the radius. Entries past mSegment are ignored, and
    /// spokes past the array's end use mDefaultValue.
    /// </summary>
    [SerializeField]
    [Range(0, 1)]
	float[] mValues = new float[3];

    [SerializeField]
    [Range(0, 1)]
    float mDefaultValue = 1;

    /// <summary>
    /// Read only in fill mode, where it colors the two center vertices of each wedge.
    /// </summary>
    [SerializeField]
    Color mCenterColor = Color.white;

    [SerializeField]
    Color mLineColor = Color.white;

    /// <summary>
    /// Offset to each side of a spoke, so a drawn line is twice this wide.
    /// </summary>
    [SerializeField]
    float mLineWidth = 0.5f;

    [SerializeField]
    bool mUseDefaultLength = true;

    /// <summary>
    /// Spoke line length in widget units, read only when mUseDefaultLength is false; otherwise
    /// lines reach the widget's edge.
    /// </summary>
    [SerializeField]
    float mLineLength = 50;

	public override Texture mainTexture
	{
		get
		{
			// Falls back to Unity's built-in white texture, so with no texture set the mesh shows
			// vertex colors alone.
			if (mTexture == null)
			{
				mTexture = Texture2D.whiteTexture;
			}

			return mTexture;
		}
		set
		{
			if (mTexture != value)
			{				
				// If this widget is the only one in its draw call, the texture is swapped in
				// place. Otherwise the widget leaves its panel and is marked changed, so it is
				// batched again with the new texture.
				if (drawCall != null && drawCall.widgetCount == 1)
				{
					mTexture = value;
					drawCall.mainTexture = value;
				}
				else
				{
					RemoveFromPanel();
					mTexture = value;
					MarkAsChanged();
					if (NGUITools.GetActive(this)) { OnUpdate(); }
				}
			}
		}
	}

	public override Shader shader
    {
        get
        {
            // Looked up by name and cached; the lookup repeats while the result is null.
            if (mShader == null) mShader = ResourceService.FindShader("Unlit/Transparent Colored");
            return mShader;
        }
    }

    /// <summary>
    /// Clamps to 3..20 before storing, e.g. 1 becomes 3 and 25 becomes 20; this is wider than the
    /// inspector's 3..10 range.
    /// </summary>
    public void SetSegment(int segment)
    {
        segment = Mathf.Max(3, segment);
        segment = Mathf.Min(20, segment);

		mSegment = segment;
    }

    public void SetSegmentValues(float[] values)
    {
        // Keeps the caller's array reference, so later edits to that array show up in the next
        // OnFill.
        mValues = values;
    }

	public override void OnFill(BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Vector4> uvs2, BetterList<Color32> cols)
	{
        // drawingDimensions is (left, bottom, right, top), giving half-extents and a center. For
        // example, (0,0,100,60) gives radii 50 and 30 around (50,30), so a non-square widget draws
        // an ellipse.
        Vector4 pos = drawingDimensions;
        Vector2 mapSize = new Vector2((pos.z - pos.x) / 2,
                                       (pos.w - pos.y)/ 2);
        Vector3 mapPos = new Vector3((pos.z + pos.x) / 2,
                                      (pos.w + pos.y) / 2);

        float sinX, cosX, angle;
        Vector3[] posDatas = new Vector3[mSegment];
        Vector3[] fillPosDatas = new Vector3[mSegment];

        Vector3[] lineDatasUp = new Vector3[mSegment];
        Vector3[] lineDatasDown = new Vector3[mSegment];
        Vector3[] lineDatasLength = new Vector3[mSegment];

        for (int i = 0; i < mSegment; i++)
        {
			// With 5 segments and an offset of 90, the angles are 90, 162, 234, 306 and 378
			// degrees.
			angle = mAngleOffset + 360f / mSegment * i;

            cosX = Mathf.Cos(angle * Mathf.Deg2Rad);
            sinX = Mathf.Sin(angle * Mathf.Deg2Rad);
            Vector3 upTempPos = new Vector3(cosX * mapSize.x, sinX * mapSize.y, 0);
            if (i >= mValues.Length)
            {
                posDatas[i] = upTempPos * mDefaultValue;
            }
            else
            {
                posDatas[i] = upTempPos * mValues[i];
            }
            if (!mIsFill)
            {
                if (i >= mValues.Length)
                {
                    // The inner point sits (1 - mFillPercent) of the radius inward from the value
                    // point. For example, value 0.9 with mFillPercent 0.8 lands at 0.7. Values at
                    // or below the band thickness put the inner point at the center.
                    if (1 - mFillPercent < mDefaultValue)
                    {
                        fillPosDatas[i] = posDatas[i] - (upTempPos * (1 - mFillPercent));
                    }
                    else
                    {
                        fillPosDatas[i] = Vector3.zero;
                    }
                }
                else
                {
                    if (1 - mFillPercent < mValues[i])
                    {
                        fillPosDatas[i] = posDatas[i] - (upTempPos * (1 - mFillPercent));
                    }
                    else
                    {
                        fillPosDatas[i] = Vector3.zero;
                    }
                }
            }

            if (mUseStateLine)
            {
                // Offsets of plus and minus mLineWidth at right angles to the spoke form the two
                // long edges of its line quad.
                lineDatasUp[i] = new Vector2(Mathf.Cos((angle + 90) * Mathf.Deg2Rad) * mLineWidth, Mathf.Sin((angle + 90) * Mathf.Deg2Rad) * mLineWidth);
                lineDatasDown[i] = new Vector2(Mathf.Cos((angle - 90) * Mathf.Deg2Rad) * mLineWidth, Mathf.Sin((angle - 90) * Mathf.Deg2Rad) * mLineWidth);
                if (!mUseDefaultLength)
                {
                    lineDatasLength[i] = new Vector2(cosX * mLineLength, sinX * mLineLength);
                }
                else
                {
                    // The default length is the full elliptical radius, whatever the spoke's
                    // value.
                    lineDatasLength[i] = upTempPos;
                }
            }

            // Both outlines are computed relative to the center and moved into widget space here.
            posDatas[i] += mapPos;
            fillPosDatas[i] += mapPos;
        }

        // Each segment emits exactly four uvs, colors and vertices in matching order, so the three
        // lists must keep equal counts.
        for (int i = 0; i < mSegment; i++)
        {
            uvs.Add(new Vector2(1f, 1f));
            uvs.Add(new Vector2(1f, 1f));
            uvs.Add(new Vector2(0f, 0f));
            uvs.Add(new Vector2(0f, 0f));

            cols.Add(color);
            cols.Add(color);
            // The outer vertices take the widget color and the center ones mCenterColor, so each
            // wedge blends from outline to center.
            if (mIsFill)
            {
                cols.Add(mCenterColor);
                cols.Add(mCenterColor);
            }
            else
            {
                cols.Add(color);
                cols.Add(color);
            }
            if (i + 1 != mSegment)
            {
                if (mIsFill)
                {
                    // Both center vertices are the same point, so the quad collapses to a triangle
                    // from two outline points to the center.
                    verts.Add(posDatas[i]);
                    verts.Add(posDatas[i + 1]);
                    verts.Add(mapPos);
                    verts.Add(mapPos);
                }
                else
                {
                    // The ring quad runs along the outer outline from spoke i to spoke i+1, then
                    // back along the inner outline, so the corners go around the quad in order.
                    verts.Add(posDatas[i]);
                    verts.Add(posDatas[i + 1]);
                    verts.Add(fillPosDatas[i + 1]);
                    verts.Add(fillPosDatas[i]);
                }
            }
            else
            {
                // The last segment wraps to index 0 to close the outline.
                if (mIsFill)
                {
                    verts.Add(posDatas[i]);
                    verts.Add(posDatas[0]);
                    verts.Add(mapPos);
                    verts.Add(mapPos);
                }
                else
                {
                    verts.Add(posDatas[i]);
                    verts.Add(posDatas[0]);
                    verts.Add(fillPosDatas[0]);
                    verts.Add(fillPosDatas[i]);
                }
            }
        }

        if (mUseStateLine)
        {
            for (int i = 0; i < mSegment; i++)
            {
                // These uvs span the texture's four corners, unlike the chart quads above.
                uvs.Add(new Vector2(0f, 0f));
                uvs.Add(new Vector2(0f, 1f));
                uvs.Add(new Vector2(1f, 0f));
                uvs.Add(new Vector2(1f, 1f));

                cols.Add(color);
                cols.Add(color);
                cols.Add(color);
                cols.Add(color);

                // lineDatasLength holds no mapPos offset, so it is added at both ends of the quad.
                verts.Add(mapPos + lineDatasLength[i] + lineDatasUp[i]);
                verts.Add(mapPos + lineDatasLength[i] + lineDatasDown[i]);
                verts.Add(mapPos + lineDatasDown[i]);
                verts.Add(mapPos + lineDatasUp[i]);
            }
        }
    }
}
