using Assets.Scripts.Framework.UI;

/// <summary>
/// The root panel of the LBS screen, which UILbsMediator opens while the "Lbs" UI state is in.
/// </summary>
public class UILbsRoot : UIPrefabClass
{
    public override string GetPath()
    {
        return "UIPrefab/Lbs/Base/UILbsRoot";
    }
}
