/*
 * Base for one update step: Start begins the work, Tick and Stop are optional, and the subclass
 * raises isDone when finished.
 */
using UnityEngine;
using Assets.Scripts.Framework.CoroutinesService;
using Assets.Scripts.Framework.AssetService;
using Assets.Scripts.Framework.UI;
using Assets.Scripts.Framework.UI.MsgBox;
using Assets.Scripts.Logic.Boot;
using Assets.Plugins.Common;
using Assets.Plugins.Resource;
using XLua;

namespace Assets.Scripts.Logic.Update
{
    [Hotfix]
    public abstract class FlowBase
    {
        public bool isDone;
        public string error;

        protected FlowBase()
        {
            // error begins empty rather than null.
            error = string.Empty;
        }

        public abstract void Start(ILaunchUI launchUI, IUpdateUI updateUI);

        public virtual void Stop() { }

        public virtual void Tick() { }
    }
}
