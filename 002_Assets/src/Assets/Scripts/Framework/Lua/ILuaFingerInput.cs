/*
 * Finger-input contract: check a Vector2 position, attach a handler, detach it with no argument,
 * and toggle listening for each integer event type.
 */
using UnityEngine;

namespace Assets.Scripts.Framework.Lua
{
    public interface ILuaFingerInput
    {
        bool IsEventValid(Vector2 fingerPos);
        void AddEventHandler(LuaFingerInput.FingerEventHandler handler);
        void RemoveEventHandler();
        void Listen(int type, bool add);
    }
}
