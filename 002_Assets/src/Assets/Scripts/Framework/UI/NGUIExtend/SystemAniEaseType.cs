namespace Assets.Scripts.Framework.UI.NGUIExtend
{
    /// <summary>
    /// The ease of a system UI animation, passed as CMTweener.AddMove's function argument. CMTweener reads that value
    /// as its function flags, where easeOutCubic (4) is FunctionTypeNoRestoreOnEndPlay: the moved object stays at the
    /// end of the move.
    /// </summary>
    public static class SystemAniEaseType
    {
        public const int easeOutCubic = 4;
    }
}
