using UnityEngine;

namespace Assets.Scripts.Framework.UI
{
    /// <summary>
    /// The MixItemSV of items of free size (UIMixItemSV.IsFreeSizeItem, UILoopMixItemList): each
    /// item is laid out by its own size and center (MixItemSVItem.GetItemSize/GetItemCenter)
    /// instead of the list's fixed item width and height.
    /// </summary>
    public class LoopMixItemList : MixItemSV
    {
        protected override Vector2 GetItemCenter(MixItemSVItem item)
        {
            return item.GetItemCenter();
        }

        protected override Vector2 GetItemSize(MixItemSVItem item)
        {
            return item.GetItemSize();
        }
    }
}
