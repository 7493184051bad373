using System.Collections.Generic;
using Assets.Plugins.Common;
using XLua;
using UnityEngine;

namespace Assets.Scripts.Logic.Pandora
{
    /// <summary>
    /// The game's side of the operations-activity SDK: Lua names the GameObject each module's panels hang under and
    /// hands the SDK its actions. The parents are kept for the SDK; the SDK itself is not part of the sources (its
    /// stand-in connects nowhere), so an action is only logged.
    /// </summary>
    public class PandoraService : Singleton<PandoraService>, IPandoraService
    {
        /// <summary>How Lua is told of an SDK event (the event as a Lua table).</summary>
        public delegate void OnPandoraEventDelegate(LuaTable t);

        private readonly Dictionary<string, GameObject> _parents = new Dictionary<string, GameObject>();

        public override bool Initialize()
        {
            return true;
        }

        public override void Uninitialize()
        {
            _parents.Clear();
        }

        /// <summary>A null parent forgets the module's parent.</summary>
        public void OnSetParent(GameObject parent, string module)
        {
            if (string.IsNullOrEmpty(module))
            {
                return;
            }
            if (parent == null)
            {
                _parents.Remove(module);
            }
            else
            {
                _parents[module] = parent;
            }
        }

        public void OnSendAction(LuaTable t)
        {
            if (t == null)
            {
                return;
            }
            Log.LogD("PandoraService.OnSendAction: no SDK to hand the action to");
        }
    }
}
