/*
 * Receives a parent GameObject with a module name, and action data as an XLua LuaTable.
 */
using GameClient;
using XLua;
using UnityEngine;

namespace Assets.Scripts.Logic.Pandora
{
    public interface IPandoraService
    {
      
        void OnSetParent(GameObject parent, string module);
        void OnSendAction(LuaTable t);
    }
}
