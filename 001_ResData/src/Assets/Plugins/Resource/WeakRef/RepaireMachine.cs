/*
 * Restores references in instantiated prefabs. Deserialize rebuilds a loaded resource's serialized
 * data once, and Repaire walks every object of a hierarchy, inactive ones included, matching
 * components to repairers that reload assets by recorded path. The machine passes itself to the
 * repairers as their loader, so each reload goes through ResourceService, which loads the asset
 * and then releases its handle at once. International labels are updated from the language config
 * before the walk.
 */
using UnityEngine;
using Assets.Plugins.Common.Serialize;
using Assets.Plugins.Common;

namespace Assets.Plugins.Resource.WeakRef
{
	public class RepaireMachine : IAssetLoader
	{
		readonly RepairerFactory _factory = new RepairerFactory();

		public bool Deserialize(CResource resource)
		{
			if (resource.Serialized)
			{
				//已经反序列化
				return true;
			}

			GameObject go = resource.Content as GameObject;
			if (go == null)
			{
				return false;
			}

			// Content must be a GameObject that carries a SerializeComponent; the resource data is
			// deserialized first, then the component's scripts.
			SerializeComponent comp = go.GetComponent<SerializeComponent>();
			if (comp == null)
			{
				return false;
			}

			//反初始化非code资源
			resource.Deserialize(null, false);

			//反序列化script
			comp.Deserialize();

			return true;
		}

		//强引用修补器
		public void Repaire(GameObject go)
		{
			if (go == null)
			{
				return;
			}

            // 多语言预制中的 UILabel 使用配置脚本中的数据替换 agent 中数据
            repaireInternationalLabel(go);

			Transform[] trans = go.ExtGetComponentsInChildren<Transform>(true);
			if (trans == null)
			{
				return;
			}

			for (int i = 0; i < trans.Length; ++i)
			{
				GameObject item = trans[i].gameObject;
                if (item == null)
                {
                    continue;
                }

				//获取强引用对象
				WeakReference weakRef = item.ExtGetComponent<WeakReference>();
				if (weakRef == null)
				{
					continue;
				}

				Component[]	comps = item.ExtGetComponents<Component>();
				if (comps == null)
				{
					continue;
				}

				for (int cur = 0; cur < comps.Length; ++cur)
				{
					Component comp = comps[cur];
					if (comp == null)
					{
						continue;
					}

					//匹配修补器
					IRepairer repairer = _factory.GetRepairer(comp, this);
					if (repairer != null)
					{
						// Records are indexed by component position, so the record at index cur
						// belongs to the component at index cur in the ExtGetComponents list; an
						// empty record means there is nothing to reload.
						string path = weakRef.GetRecord(cur);
						if (!string.IsNullOrEmpty(path))
						{
							//加载资源
							repairer.Repaire(comp, path);
						}
					}
				}
			}
		}

		private void repaireInternationalLabel(GameObject go)
		{
			if (NGUITools.LanguagesLabelConfigs == null)
			{
				return;
			}

			UILabelPathMd5Collector items = go.GetComponent<UILabelPathMd5Collector>();

			if (items == null)
			{
				return;
			}

			for (int index = 0; index < items.Records.Count; index++)
			{
				if (items.Records[index].Label == null)
				{
					continue;
				}
				if (string.IsNullOrEmpty(items.Records[index].Md5))
				{
					continue;
				}
				NGUITools.LanguagesLabelConfigs.ApplyLanguagesData(items.Records[index].Label, items.Records[index].Md5);
			}

		}


		public Object LoadAsset(string path)
		{
			CResource resource = ResourceService.GetInstance().GetResource(path);
			if (resource == null)
			{
				return null;
			}

			// Content is read before UnloadResource is called without immediate unload, and the
			// object is returned after the handle is released.
			Object result = resource.Content;
			ResourceService.GetInstance().UnloadResource(resource, false);
			return result;
		}
	}
}
