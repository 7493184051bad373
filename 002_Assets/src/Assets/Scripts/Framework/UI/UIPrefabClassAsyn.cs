/*
 * Stands in for a UI piece whose asset is loading asynchronously, owned either by a mediator or by
 * a parent UIPrefabClass depending on which Create overload was called. Create starts the load and
 * keeps the returned asset name. UpdateUI calls made in the meantime are queued. When the matching
 * load completes, the owner builds the real piece and calls ApplyUpdateUI to replay the queue in
 * order.
 */
using Assets.Plugins.Common;
using Assets.Plugins.Resource;
using Assets.Scripts.Framework.AssetService;
using System;
using UnityEngine;

namespace Assets.Scripts.Framework.UI
{
    public class UIPrefabClassAsyn<T> : IAssetLoadCallback, IUIPrefabClassAsyn where T : UIPrefabClass, new()
    {
        #region Fields
        /// <summary>
        /// Only one of these two owners is set by each Create overload; on completion the mediator
        /// takes precedence.
        /// </summary>
        private UIMediator _mediator;
        private UIPrefabClass _parentPrefabClass;
        private Transform _parentTf;
        private int _customID;
        private object _parameter;
        private string _assetName;
        /// <summary>
        /// Stays null until Create and is set back to null by Destroy.
        /// </summary>
        private CMList<UpdateUIData> _operation;
        #endregion

        #region Properties
        public string AssetName { get { return _assetName; } }
        public int CustomID { get { return _customID; } }
        #endregion

        public void Create(UIMediator mediator, int loadPriority, int life, int customID, object parameter)
        {
            _mediator = mediator;
            _customID = customID;
            _parameter = parameter;

            // The returned name is what OnLoadAssetCompleted matches callbacks against.
            _assetName = Singleton<AssetService.AssetService>.GetInstance().LoadAsyn<T>(loadPriority, this, life, null);
            _operation = new CMList<UpdateUIData>(8);
        }

        public void Create(UIPrefabClass prefabClass, Transform parentTf, int loadPriority, int life, int customID, object parameter)
        {
            _parentPrefabClass = prefabClass;
            _parentTf = parentTf;
            _customID = customID;
            _parameter = parameter;

            _assetName = Singleton<AssetService.AssetService>.GetInstance().LoadAsyn<T>(loadPriority, this, life, null);
            _operation = new CMList<UpdateUIData>(8);
        }

        public void Destroy()
        {
            // Cancels the outstanding load so that no completion arrives later.
            Singleton<AssetService.AssetService>.GetInstance().CancelAsyn(this, null);

            _mediator = null;
            _parentPrefabClass = null;
            _parentTf = null;

            _operation = null;
        }

        public void UpdateUI(string id, object param)
        {
            if (string.IsNullOrEmpty(id))
            {
                Log.LogE("UIPrefabClassAsyn.UpdateUI : invalid parameter");
                return;
            }

            // Calls are stored in arrival order and replayed in that same order.
            UpdateUIData data;
            data.Id = id;
            data.Param = param;

            _operation.Add(data);
        }

        public void ApplyUpdateUI(UIPrefabClass prefabClass)
        {
            if (prefabClass == null)
            {
                Log.LogE("UIPrefabClassAsyn.ApplyUpdateUI : invalid parameter");
                return;
            }

            // After Destroy there is no queue, so nothing is replayed.
            if (_operation == null)
            {
                return;
            }
            for (int i = 0; i < _operation.Count; i++)
            {
                UpdateUIData data = _operation[i];

                prefabClass.UpdateUI(data.Id, data.Param);
            }
            // The queue is cleared after replay, so a second ApplyUpdateUI does not repeat the
            // updates.
            _operation.Clear();
        }

        public void OnLoadAssetCompleted(string assetName, int result, CResource resource)
        {
            // A failed load (nonzero result) is logged and does not notify either owner.
            if (string.IsNullOrEmpty(assetName) || result != 0)
            {
                Log.LogE("UIPrefabClassPlaceholder.OnLoadAssetCompleted : invalid parameter - {0}", _assetName);
                return;
            }

            // Callbacks for other asset names are ignored without logging.
            if (assetName.Equals(_assetName, StringComparison.OrdinalIgnoreCase) == false)
            {
                return;
            }

            if (_mediator != null)
            {
                _mediator.CreateAsynPrefabClassCompleted<T>(this, _customID, _parameter);
            }
            else if (_parentPrefabClass != null)
            {
                _parentPrefabClass.CreateAsynChildPrefabClassCompleted<T>(this, _parentTf, _customID, _parameter);
            }
        }

        private struct UpdateUIData
        {
            public string Id;
            public object Param;
        }
    }
}
