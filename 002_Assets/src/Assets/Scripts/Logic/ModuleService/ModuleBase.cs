using Assets.Plugins.Common;
using Assets.Scripts.Framework.AssetService.Loader;
using Assets.Scripts.Framework.UI;

namespace Assets.Scripts.Logic.ModuleService
{
    /// <summary>
    /// A game module that ModuleService creates, ticks and destroys. It owns the UI mediators
    /// created for it and drives them on each tick; its mediators' actions come back to it.
    /// </summary>
    public abstract class ModuleBase
    {
        private CMList<UIMediator> _mediators = new CMList<UIMediator>();

        public void Create()
        {
            OnInitializeModule();
        }

        /// <summary>
        /// The module goes down first, then its mediators in reverse creation order.
        /// </summary>
        public void Destroy()
        {
            OnUninitializeModule();
            for (int i = _mediators.Count - 1; i >= 0; --i)
            {
                _mediators[i].Destroy();
            }
            _mediators.Clear();
        }

        public void CreateMediator<TM>() where TM : UIMediator, new()
        {
            TM mediator = new TM();
            mediator.Create(this);
            _mediators.Add(mediator);
        }

        public void ProcessControl()
        {
            OnProcessControl();
            for (int i = 0; i < _mediators.Count; ++i)
            {
                _mediators[i].ProcessControl();
            }
        }

        public virtual void GetPrepareAssetData(AssetCollectFilter collection)
        {
        }

        public void Action(string id, object param)
        {
            OnAction(id, param);
        }

        protected virtual void OnInitializeModule() { }
        protected virtual void OnUninitializeModule() { }
        protected virtual void OnProcessControl() { }
        protected virtual void OnAction(string id, object param) { }
    }
}
