/*
 * Pairs a target UI state name with an untyped parameter object.
 */
using GameClient;
using UnityEngine;

namespace Assets.Scripts.Logic.Declare
{
    public struct ChangeUIStateParam
    {
        public string UIState;
        public object Param;
    }
}
