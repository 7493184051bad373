using UnityEngine;

/// <summary>
/// Fixed point vector with three decimals, as VInt: each component holds the value times 1000.
/// </summary>
public struct VInt3
{
	public int x;
	public int y;
	public int z;

	public VInt3(int x, int y, int z){this.x = x; this.y = y; this.z = z;}

	public static explicit operator VInt3(Vector3 v){return new VInt3(((VInt)v.x).i_, ((VInt)v.y).i_, ((VInt)v.z).i_);}
}
