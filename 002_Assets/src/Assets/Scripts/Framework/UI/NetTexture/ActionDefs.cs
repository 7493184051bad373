/*
 * Declares a void delegate named Action that takes five generic arguments, in this namespace.
 */
using UnityEngine;

namespace Assets.Scripts.Framework.UI.NetTexture
{
    public delegate void Action<T1, T2, T3, T4, T5>(T1 arg1, T2 arg2, T3 arg3, T4 arg4, T5 arg5);
}
