namespace Assets.Scripts.Framework.UI.NGUIExtend
{
    /// <summary>
    /// How a CMTweener move runs, as the type argument of CMTweener.AddMove.
    /// </summary>
    public static class EMoveType
    {
        /// <summary>Along the curve of a preset named in CMTweener's config (the preset move).</summary>
        public const int BezierCurve = CMTweener.TweenTypePresetMove;
    }
}
