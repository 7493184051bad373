// Stand-in for the Wwise sound engine: the fade curve of a stop or a transition.
public enum AkCurveInterpolation
{
}
