/*
 * Base for repairers: it stores the asset loader for subclasses, and its default Repaire does
 * nothing.
 */
using UnityEngine;
using Assets.Plugins.Common;

namespace Assets.Plugins.Resource.WeakRef
{
	public abstract class BaseRepairer : IRepairer
	{
		protected IAssetLoader	loader;

		public BaseRepairer(IAssetLoader l)
		{
			this.loader = l;
		}

		public virtual void	Repaire(Component com, string asset)
		{
		}
	}
}
