/*
 * Red-dot marker widget loaded from a prefab path. When the resource loads it caches sprite 0,
 * which the base class receives through WidgetParent, and on initialize it refreshes the dot's
 * position.
 */
using UnityEngine;

/// <summary>
/// UI里的红点类
/// </summary>
public class UIRedPointSign : UIRedPointPrefabClass
{
    // 红点图片
    private const int RedSignSpriteIndex = 0;
    private UISprite _redSignSprite;

    protected override UIWidget WidgetParent
    {
        get { return _redSignSprite; }
    }

    //------------------------------------------------------------
    // 重写以下方法
    public override string GetPath()
    {
        return "UIPrefab/NeverUnload/RedPointSign";
    }

    protected override void OnResourceLoaded()
    {
        _redSignSprite = GetComponent<UISprite>(RedSignSpriteIndex);
    }

    protected override void OnResourceUnLoaded()
    {
        // Clearing the cache makes WidgetParent return null once the resource is gone.
        _redSignSprite = null;
    }

    protected override void OnInitialize(object parameter)
    {
        RefreshRedSignPos(false,0,0,-1);
    }
   
}
