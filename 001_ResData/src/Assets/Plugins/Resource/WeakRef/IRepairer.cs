/*
 * Contract with a single Repaire method that takes a component and an asset string and returns
 * nothing.
 */
using UnityEngine;

namespace Assets.Plugins.Resource.WeakRef
{
    public interface IRepairer
    {
        void Repaire(Component com, string asset);
    }
}
