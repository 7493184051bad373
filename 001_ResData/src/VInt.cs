/*
 * Fixed-point number storing thousandths in an int. Float conversions multiply by 1000 and round,
 * while int conversion stores the raw value unchanged, so (VInt)5 means 0.005.
 */
using UnityEngine;
using System;


public struct VInt
{
	//ここだけ public です
	public int i_;

	public VInt(int i){i_ = i;}
	public VInt(float f){i_ = (int)Math.Round (f * 1000);}

	public override bool Equals(object o)
	{
		// Null or any other type gives false.
		if (o == null || !(o is VInt)) { return  false; }
		VInt t = (VInt)o;
		return i_ == t.i_;
	}

	public override int GetHashCode()
	{return i_.GetHashCode();}

	public static VInt Min(VInt a, VInt b)
	{
		return new VInt(Math.Min(a.i_, b.i_));
	}

	public static VInt Max(VInt a, VInt b)
	{
		return new VInt(Math.Max(a.i_, b.i_));
	}

	public override string ToString()
	{return scalar.ToString();}

	public float scalar{
		get{ return i_ * 0.001f; }
	}

	public static explicit operator VInt(float f){return new VInt((int)Math.Round (f * 1000));}

	/// <summary>
	/// The implicit int conversion keeps the raw value, unlike the float cast, which scales by
	/// 1000.
	/// </summary>
	public static implicit operator VInt(int i){return new VInt(i);}

	/// <summary>
	/// Raw 1500 gives 1.5f.
	/// </summary>
	public static explicit operator float(VInt ob){return ob.i_ * 0.001f;}

	public static VInt operator + (VInt a, VInt b){
		return new VInt(a.i_ + b.i_);
	}

	public static VInt operator - (VInt a, VInt b){
		return new VInt(a.i_ - b.i_);
	}

	public static bool operator ==(VInt a, VInt b){
		return a.i_ == b.i_;
	}

	public static bool operator !=(VInt a, VInt b){
		return !(a.i_ == b.i_);
	}
}
