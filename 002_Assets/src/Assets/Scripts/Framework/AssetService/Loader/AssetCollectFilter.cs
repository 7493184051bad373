/*
 * Collects the assets to preload for a game state and a UI state, each given as a path of state
 * names. Collect splits both paths into segment lists and then hands this filter to ModuleService,
 * whose preparation code is expected to call the Add* methods back during that call. Each Add*
 * method forwards a request to AssetService.AddLoad only when its state name is one of the current
 * segments; resident loads are never filtered. The Lua framework receives the normalized path
 * strings instead. The lists are emptied when Collect returns, so state-filtered Add* calls made
 * at any other time do nothing.
 */
using System.Collections.Generic;
using Assets.Plugins.Common;
using Assets.Scripts.Framework.Lua;
using Assets.Scripts.Logic.ModuleService;

namespace Assets.Scripts.Framework.AssetService.Loader {
    public sealed class AssetCollectFilter {
        /// <summary>
        /// Segments of the current game-state path, filled only while Collect is running; _uiState
        /// holds the same for the UI path.
        /// </summary>
        private readonly List<string> _gameState;
        private readonly List<string> _uiState;

        public AssetCollectFilter() {
            _gameState = new List<string>();
            _uiState = new List<string>();
        }

        /// <summary>
        /// At least one path must be non-empty. For example, Collect("Battle\\Main", null)
        /// normalizes the first path to "Battle/Main" and splits it on '/' into _gameState, and
        /// _uiState stays empty.
        /// </summary>
        public void Collect(string gameState, string uiState) {
            if (string.IsNullOrEmpty(gameState) && string.IsNullOrEmpty(uiState)) {
                Log.LogE("AssetCollectFilter.Collect : invalid parameter");
                return;
            }

            // Cleared before splitting so segments left over from an earlier call cannot make a
            // state match.
            _gameState.Clear();
            if (!string.IsNullOrEmpty(gameState)) {
                gameState = gameState.Replace('\\', '/');
                StringOperator.StringSplit(gameState, '/', _gameState);
            }

            _uiState.Clear();
            if (!string.IsNullOrEmpty(uiState)) {
                uiState = uiState.Replace('\\', '/');
                StringOperator.StringSplit(uiState, '/', _uiState);
            }

            // The callback must run here, while both lists are filled; the Add* methods test
            // membership against them.
            if (Singleton<ModuleService>.IsValidate()) {
                Singleton<ModuleService>.GetInstance().GetPrepareAssetData(this);
            }

            // Lua receives the normalized strings, not the lists, and an empty path is passed on
            // as it arrived.
            if (MonoSingleton<LuaService>.IsValidate()) {
                MonoSingleton<LuaService>.GetInstance().LuaFramework.GetPrepareAssetData(gameState, uiState);
            }

            // After this, every Contains check fails until the next Collect.
            _gameState.Clear();
            _uiState.Clear();
        }

        /// <summary>
        /// Passes 0 and an empty state name, with no membership check, so the request goes to
        /// AssetService at any time.
        /// </summary>
        public void AddResidentLoad(int type, string filename, int count = 1, int loadPriority = 0,
            IAssetLoadCallback callback = null) {
            Singleton<AssetService>.GetInstance()
                .AddLoad(loadPriority, callback, type, filename, 0, string.Empty, count, 0);
        }

        public void AddResidentLoad<T>(int count = 1, int loadPriority = 0, IAssetLoadCallback callback = null)
            where T : ObjectAsset, new() {
            Singleton<AssetService>.GetInstance().AddLoad<T>(loadPriority, callback, 0, string.Empty, count);
        }

        public void AddGameStateLoad(int type, string filename, string stateName, int count = 1,
            int loadPriority = 0, IAssetLoadCallback callback = null) {
            // The match is exact, on a whole segment: "Main" matches "Battle/Main", but
            // "Battle/Main" itself does not.
            if (!_gameState.Contains(stateName)) {
                return;
            }

            Singleton<AssetService>.GetInstance().AddLoad(loadPriority, callback, type, filename, 1, stateName, count, 0);
        }

        public void AddGameStateLoad<T>(string stateName, int count = 1, int loadPriority = 0, IAssetLoadCallback callback = null)
            where T : ObjectAsset, new() {
            if (!_gameState.Contains(stateName)) {
                return;
            }

            Singleton<AssetService>.GetInstance().AddLoad<T>(loadPriority, callback, 1, stateName, count);
        }

        /// <summary>
        /// If the child state is in the path, the request is queued with priority 0. Otherwise, if
        /// only the parent is in the path, it uses priority 20000. Both branches tag the request
        /// with childStateName. If neither state is present, nothing is queued.
        /// </summary>
        public void AddChildGameStateLoad(int type, string filename, string parentStateName,
            string childStateName, int count = 1) {
            if (_gameState.Contains(childStateName)) {
                Singleton<AssetService>.GetInstance().AddLoad(0, null, type, filename, 1, childStateName, count, 0);
            }
            else if (_gameState.Contains(parentStateName)) {
                Singleton<AssetService>.GetInstance().AddLoad(20000, null, type, filename, 1, childStateName, count, 0);
            }
        }

        /// <summary>
        /// Same branching as the non-generic overload, with the asset chosen by T instead of a type
        /// and file name.
        /// </summary>
        public void AddChildGameStateLoad<T>(string parentStateName, string childStateName, int count = 1)
            where T : ObjectAsset, new() {
            if (_gameState.Contains(childStateName)) {
                Singleton<AssetService>.GetInstance()
                    .AddLoad<T>(0, null, 1, childStateName, count);
            }
            else if (_gameState.Contains(parentStateName)) {
                Singleton<AssetService>.GetInstance()
                    .AddLoad<T>(20000, null, 1, childStateName, count);
            }
        }

        /// <summary>
        /// Same filter as the game-state loads, but it checks _uiState and passes 2 where the
        /// game-state loads pass 1.
        /// </summary>
        public void AddUIStateLoad(int type, string filename, string uiState, int count = 1,
            int loadPriority = 0, IAssetLoadCallback callback = null) {
            if (!_uiState.Contains(uiState)) {
                return;
            }

            Singleton<AssetService>.GetInstance()
                .AddLoad(loadPriority, callback, type, filename, 2, uiState, count, 0);
        }

        public void AddUIStateLoad<T>(string uiState, int count = 1, int loadPriority = 0, IAssetLoadCallback callback = null)
            where T : ObjectAsset, new() {
            if (!_uiState.Contains(uiState)) {
                return;
            }

            Singleton<AssetService>.GetInstance()
                .AddLoad<T>(loadPriority, callback, 2, uiState, count);
        }

        /// <summary>
        /// Same priorities as the game-state child load, but the parent-only branch tags the
        /// request with uiParentState, not the child name.
        /// </summary>
        public void AddChildUIStateLoad(int type, string filename, string uiParentState, string uiChildState,
            int count = 1) {
            if (_uiState.Contains(uiChildState)) {
                Singleton<AssetService>.GetInstance()
                    .AddLoad(0, null, type, filename, 2, uiChildState, count, 0);
            }
            else if (_uiState.Contains(uiParentState)) {
                Singleton<AssetService>.GetInstance().AddLoad(20000, null, type, filename,
                    2, uiParentState, count, 0);
            }
        }

        public void AddChildUIStateLoad<T>(string uiParentState, string uiChildState, int count = 1)
            where T : ObjectAsset, new() {
            if (_uiState.Contains(uiChildState)) {
                Singleton<AssetService>.GetInstance().AddLoad<T>(0, null, 2, uiChildState, count);
            }
            else if (_uiState.Contains(uiParentState)) {
                Singleton<AssetService>.GetInstance().AddLoad<T>(20000, null,
                    2, uiParentState, count);
            }
        }
    }
}
