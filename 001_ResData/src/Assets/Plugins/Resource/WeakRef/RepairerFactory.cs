using UnityEngine;

namespace Assets.Plugins.Resource.WeakRef
{
	/// <summary>
	/// The repairer for a component: an atlas for a UISprite, a font for a UILabel, none for others. One of
	/// each kind is kept for the loader it was made with.
	/// </summary>
	public class RepairerFactory
	{
		private IAssetLoader _loader;
		private AtlasRepairer _atlas;
		private FontRepairer _font;

		public IRepairer GetRepairer(Component com, IAssetLoader loader)
		{
			if (loader != _loader)
			{
				_loader = loader;
				_atlas = null;
				_font = null;
			}
			if (com is UISprite)
			{
				return _atlas ?? (_atlas = new AtlasRepairer(loader));
			}
			if (com is UILabel)
			{
				return _font ?? (_font = new FontRepairer(loader));
			}
			return null;
		}
	}
}
