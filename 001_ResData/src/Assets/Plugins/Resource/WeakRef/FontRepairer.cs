/*
 * Restores a UILabel's bitmap font by loading a prefab through the injected loader and taking its
 * UIFont component.
 */
using UnityEngine;
using Assets.Plugins.Common;

namespace Assets.Plugins.Resource.WeakRef
{
	public class FontRepairer : BaseRepairer
	{
		public FontRepairer(IAssetLoader l) : base(l)
		{
		}

		public override void Repaire(Component com, string asset)
		{
			if (loader == null || string.IsNullOrEmpty(asset))
			{
				Log.LogE("FontRepairer - Repaire():loader is nil.");
				return;
			}

			UILabel label = com.ExtGetComponent<UILabel>();
			if (label == null)
			{
				Log.LogE("FontRepairer - Repaire():UILabel not exist, component:{0}, asset:{1}", com.name, asset);
				return;
			}

			// A loaded asset that is not a GameObject is logged as a failed load.
			GameObject prefab = loader.LoadAsset(asset) as GameObject;
			if (prefab == null)
			{
				Log.LogE("FontRepairer - Repaire():asset load failed, path:{0}", asset);
				return;
			}

			label.bitmapFont = prefab.ExtGetComponent<UIFont>();
			// The check comes after the assignment, so when the prefab has no UIFont the error is
			// logged and the label is left with a null font.
			if (label.bitmapFont == null)
			{
				Log.LogE("FontRepairer - Repaire():Get UIFont component failed, component:{0}, asset:{1}", com.name, asset);
			}
		}
	}
}
