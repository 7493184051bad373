/*
 * Bubble kinds numbered from 1, so the default value 0 matches none of them.
 */
using GameClient;

namespace Assets.Scripts.Framework.UI.Bubble
{
    public enum UIBubbleType
    {
        Bubble_Normal = 1,
        Bubble_Territory,
        Bubble_CollectBattle,
    }
}
