namespace Assets.Scripts.Framework.UI.NGUIExtend
{
    /// <summary>
    /// The code TweenProgress hands to AllAniFinished when its queue of animations ends.
    /// </summary>
    public enum TweenProgressQueueErrorID
    {
        QueueErrorSucceseed = 0,
    }
}
