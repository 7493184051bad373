/*
 * Restores a UISprite's atlas from a recorded path: the asset is loaded through the injected
 * loader, and the UIAtlas component of the loaded prefab is assigned to the sprite.
 */
using UnityEngine;
using Assets.Plugins.Common;

namespace Assets.Plugins.Resource.WeakRef
{
	public class AtlasRepairer : BaseRepairer
	{
		public AtlasRepairer(IAssetLoader l) : base(l)
		{
		}

		public override void Repaire(Component com, string asset)
		{
			if (loader == null || string.IsNullOrEmpty(asset))
			{
				Log.LogE("AtlasRepairer - Repaire():loader is nil.");
				return;
			}

			UISprite sprite = com.ExtGetComponent<UISprite>();
			if (sprite == null)
			{
				Log.LogE("AtlasRepairer - Repaire():UISprite not exist, component:{0}, asset:{1}", com.name, asset);
				return;
			}

			// The asset must be a GameObject; anything else is logged as a failed load.
			GameObject prefab = loader.LoadAsset(asset) as GameObject;
			if (prefab == null)
			{
				Log.LogE("AtlasRepairer - Repaire():asset load failed, path:{0}", asset);
				return;
			}

			sprite.atlas = prefab.ExtGetComponent<UIAtlas>();
		}
	}
}
