// Stands in for the Spine runtime for Unity: the animated skeleton component keeps its skeleton; it plays and draws nothing.
public class SkeletonAnimation : SkeletonRenderer
{
    public bool valid;
    public Spine.Skeleton skeleton;

    public Spine.Skeleton Skeleton { get { return skeleton; } }

    /// <summary>Puts the skeleton back as it was first set up; the stand-in poses nothing, so there is nothing to put back.</summary>
    public void Restore()
    {
    }
}
