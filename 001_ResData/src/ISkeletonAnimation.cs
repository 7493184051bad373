/// <summary>
/// Bone-update callback type, plus an interface exposing three such events, a Skeleton and
/// LateUpdate.
/// </summary>
public delegate void UpdateBonesDelegate(SkeletonRenderer skeletonRenderer);

public interface ISkeletonAnimation
{
    event UpdateBonesDelegate UpdateLocal;
    event UpdateBonesDelegate UpdateWorld;
    event UpdateBonesDelegate UpdateComplete;

    void LateUpdate();

    Spine.Skeleton Skeleton { get; }
}
