/*
 * Launch-screen contract with a single completion check.
 */
using UnityEngine;

namespace Assets.Scripts.Logic.Update
{
    public interface ILaunchUI
    {
        bool IsDone();
    }
}
