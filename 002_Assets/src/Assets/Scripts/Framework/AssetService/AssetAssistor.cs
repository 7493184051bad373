using System;
using Assets.Plugins.Common;

namespace Assets.Scripts.Framework.AssetService
{
    public static class AssetAssistor
    {
        /// <summary>
        /// Whether an asset's life has ended, given the segments of the current game state and the
        /// UI states that are kept. A game-state asset lives while its state is one of the game
        /// state's segments, a UI-state asset while its state is kept (names compare without
        /// case); a resident one always, one that follows another asset until that asset goes.
        /// Any other (immediate) asset is dead.
        /// </summary>
        public static bool IsAssetDead(ref AssetData data, CMList<string> gameState, CMList<string> uiState)
        {
            switch (data.Life)
            {
                case LifeType.Resident:
                case LifeType.FollowAsset:
                    return false;
                case LifeType.GameState:
                    return gameState.IndexOf(data.StateName, StringComparer.OrdinalIgnoreCase) == CMList<string>.InvalidIndex;
                case LifeType.UIState:
                    return uiState.IndexOf(data.StateName, StringComparer.OrdinalIgnoreCase) == CMList<string>.InvalidIndex;
                default:
                    return true;
            }
        }
    }
}
