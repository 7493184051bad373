/*
 * Plain record describing one floating text: content, world position, timing, offset, scale and
 * order.
 */
using UnityEngine;

public class FloatTextItem
{
	public string text;

	public Vector3 worldPos;

	public float duration;

	public float yOffset;

	public float scaler;

	public float burnTime;

	public int oreder;

	public bool align;

	public bool sprite;

	public int group;
}
