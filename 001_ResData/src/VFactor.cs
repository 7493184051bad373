/// <summary>
/// Represents a fraction nom/den of longs so values compare exactly: sign checks and operators work
/// on numerator and denominator, and scalar converts to float.
/// </summary>
public struct VFactor
{
    public long nom;
    public long den;
    /// <summary>
    /// A den of 1 keeps zero's denominator nonzero for the asserts and the cross-multiplied
    /// comparisons.
    /// </summary>
    public static VFactor zero = new VFactor { den = 1 };

    public float scalar {
        get { float ret = (float)((double)nom / (double)den); return ret;}
    }                             

    public bool IsPositive
    {
        get
        {
            DebugHelper.Assert(den != 0, "VFactor: denominator is zero !");
            if (nom == 0)
                return false;
            bool nomPositive = nom > 0;
            bool denPositive = den > 0;
            // Matching signs mean positive, so -3/-4 is positive and 3/-4 is not.
            return !(nomPositive ^ denPositive);
        }
    }

    public bool IsNegative
    {
        get
        {
            DebugHelper.Assert(den != 0, "VFactor: denominator is zero !");
            if (nom == 0)
                return false;
            bool nomPositive = nom > 0;
            bool denPositive = den > 0;
            return nomPositive ^ denPositive;
        }
    }

    public bool IsZero
    {
        get
        {
            return nom == 0;
        }

    }

    public static bool operator < (VFactor a, VFactor b)
    {
        // Compares by cross-multiplying, so 1/2 < 2/3 because 1*3 < 2*2; this ordering holds only
        // when both denominators are positive.
        return a.nom * b.den < b.nom * a.den;
    }
    public static bool operator > (VFactor a, VFactor b)
    {
        return a.nom * b.den > b.nom * a.den;
    }
    public static bool operator <= (VFactor a, VFactor b)
    {
        return a.nom * b.den <= b.nom * a.den;
    }
    public static bool operator >= (VFactor a, VFactor b)
    {
        return a.nom * b.den >= b.nom * a.den;
    }
    public static bool operator == (VFactor a, VFactor b)
    {
        // Cross-multiplication treats 1/2 and 2/4 as equal.
        return a.nom * b.den == b.nom * a.den;
    }
    public static bool operator != (VFactor a, VFactor b)
    {
        return !(a.nom * b.den == b.nom * a.den);
    }
}
