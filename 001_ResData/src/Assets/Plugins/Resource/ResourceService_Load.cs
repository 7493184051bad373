/*
 * This half of ResourceService resolves a path to pack info through the loaded config and passes
 * loads, unloads and bundle preloads on to the resource and bundle managers. Paths are looked up
 * with their extension removed, and lookups that need the config treat a missing config as not
 * found. Unloading a resource can go on to release its bundle, and UnloadUnused frees resources
 * before bundles so the bundle pass sees which bundles resources still use. Shader lookups check
 * the shader cache first and fall back to Shader.Find.
 */
using UnityEngine;
using Assets.Plugins.Common;

namespace Assets.Plugins.Resource
{
	public partial class ResourceService : MonoSingleton< ResourceService >
	{
		//资源是否存在
		public bool Exists(string path, string ext = ".prefab")
		{
			if (_config == null)
			{
				return false;
			}

			// Answers from the pack config only, so it tells whether a resource is packaged, not
			// whether it is loaded; ExistResource asks the resource manager instead.
			return _config.IsResourceExists(path);
		}

		public bool ExistResource(string filename)
		{
			return _resourceManager.Exists(filename);
		}

		//同步加载资源
		public CResource GetResource(string path)
		{
			ResourcePackInfo info;
			string realPath = null;
			if (TryGetResPackInfo(path, out info, out realPath))
			{
				return _resourceManager.Load(path, info, realPath);
			}

			// When no pack info is found, the manager is still asked to load, with a null pack
			// info and a null real path.
			return _resourceManager.Load(path, null, null);
		}

		//异步加载资源
		public CResourceRequest GetResourceAsync(string path)
		{
			ResourcePackInfo info;
			string realPath;
			if (TryGetResPackInfo(path, out info, out realPath))
			{
				return _resourceManager.AddLoad(path, info, realPath);
			}

			return _resourceManager.AddLoad(path, null, null);
		}

		//卸载资源
		public void UnloadResource(CResource resource, bool immediately = false)
		{
			if (resource == null)
			{
				Log.LogE("ResourceService - UnoadResource(): resource is null.");
				return;
			}

			string realPath = resource.Path;
			bool fromCache = resource.UsingCache;
			// Path and UsingCache are read before Unload runs; the owning bundle is released only
			// when the manager reports the resource unloaded and the resource did not come from
			// the cache.
			if (_resourceManager.Unload(resource, immediately) && !fromCache)
			{
				//释放
				BundlePackInfo bundlePackInfo = GetPackInfo(realPath) as BundlePackInfo;
				if (bundlePackInfo != null)
				{
					_bundleManager.Unload(bundlePackInfo);
				}
			}
		}

        public void UnityLevelLoaded(string path)
        {
            BundlePackInfo bundlePackInfo = GetPackInfo(path) as BundlePackInfo;
            if (bundlePackInfo != null)
            {
                _bundleManager.AssetLoaded(bundlePackInfo);
            }
        }
		//释放无用资源
		public void UnloadUnused(bool unloadImmediate)
		{
			_resourceManager.UnloadUnused();
			// Resources are freed first, so GetUsingBundles reflects what is left, and those
			// bundles are handed to the bundle pass.
			_bundleManager.UnloadUnused(unloadImmediate, _resourceManager.GetUsingBundles());
		}

		//获取assetbundle
		public AssetBundle GetBundle(string bundlePath)
		{
			return _bundleManager.GetBundle(bundlePath);
		}

		//预加载Bundle
		public BundleRequest PreloadBundle()
		{
			BundleRequest bundle = BundleRequest.Create();
			if (_config == null)
			{
				bundle.isDone = true;
				bundle.error  = "resource configure is null.";
				return bundle;
			}

			for (int i = 0; i < _config.PackInfo.Count; ++i)
			{
				BundlePackInfo info = _config.PackInfo[i] as BundlePackInfo;
				// Only bundles whose Life is Resident are preloaded; each child request the bundle
				// manager returns is gathered into the returned aggregate.
				if (info != null && info.Life == EBundleLife.Resident)
				{
					BundleRequest request = _bundleManager.AddLoad(info, false, true);
					if (request != null)
					{
						bundle.Add(request);
					}
				}
			}

			// Only the children decide once there are any, so this makes a request with nothing to preload done.
			bundle.isDone = true;
			return bundle;
		}

		//同步预加载
		public void LoadBundleSync(string resource)
		{
			if (string.IsNullOrEmpty(resource))
			{
				return;
			}

			BundlePackInfo info = GetPackInfo(resource) as BundlePackInfo;
			if (info != null)
			{
				_bundleManager.Load(info);
			}
		}
        
		//异步预加载
		public BundleRequest LoadBundleAsync(string resource, int bundleLoadType)
		{
			BundlePackInfo info = GetPackInfo(resource) as BundlePackInfo;
			if (info == null)
			{
				BundleRequest bundle = BundleRequest.Create();
				bundle.isDone = true;
				bundle.AddResource(resource);
				return bundle;
			}

			// No load is queued when the pack has no bundle and is not Outside, or when the
			// resource is already loaded; the caller still gets a finished request that names the
			// resource.
			if ((info.IsNoBundle() && !info.Outside) || _resourceManager.Exists(resource))
			{
				//无bundle资源不需要加载预加载
				BundleRequest bundle = BundleRequest.Create();
				bundle.isDone = true;
				bundle.AddResource(resource);
				return bundle;
			}

			// A load type of 1 forces the load; any other value does not.
			bool forceLoad = (bundleLoadType == 1);
			BundleRequest request = _bundleManager.AddLoad(info, forceLoad, false);
			request.AddResource(resource);

			return request;
		}

		public BundleRequest LoadBundleAsync(ListView<string> resources)
		{
			BundleRequest bundle = BundleRequest.Create();
			//去掉没打bundle的
			ListView<BundlePackInfo> bundles = GetBundleList(resources);
			// One bundle is loaded synchronously and the request comes back already done; with no
			// bundles it is done at once; with several, each is queued asynchronously as a child
			// of the returned request.
			if (bundles.Count == 1)
			{
				_bundleManager.Load(bundles[0]);
				bundle.isDone = true;
			}
			else if (bundles.Count == 0)
			{
				bundle.isDone = true;
			}
			else
			{
				for(int i  = 0; i < bundles.Count; ++i)
				{
					BundleRequest newBundle = _bundleManager.AddLoad(bundles[i], false, false);
					if (newBundle != null)
					{
						bundle.Add(newBundle);
					}
				}
			}

			return bundle;
		}

		public bool IsLoadingBundle()
		{
			return _bundleManager.isBusy;
		}

		//同步卸载
		public void ImmediateUnload(string resource, bool unloadAllLoadedObjects = false)
		{
			BundlePackInfo info = GetPackInfo(resource) as BundlePackInfo;
			if (info != null)
            {
            	_bundleManager.ImmediateUnload(info, unloadAllLoadedObjects);
            }
		}

		ListView<BundlePackInfo> GetBundleList(ListView<string> resources)
		{
			ListView<BundlePackInfo> list = new ListView<BundlePackInfo>();
			// Skips resources already loaded, paths with no bundle info, and packs with no bundle
			// that are not Outside; a pack shared by several resources is listed only once.
			for (int i = 0; i < resources.Count; ++i)
			{
				if (_resourceManager.Exists(resources[i]))
				{
					//已经加载了资源就不用看了
					continue;
				}

				BundlePackInfo info = GetPackInfo(resources[i]) as BundlePackInfo;
				if (info == null)
				{
					continue;
				}

				if (info.IsNoBundle() && !info.Outside)
				{
					//无bundle资源不需要加载预加载
					continue;
				}

				if (!list.Contains(info))
				{
					list.Add(info);
				}
			}

			return list;
		}

		ResourcePackInfo GetPackInfo(string path)
		{
			if (_config != null)
			{
				// The extension is stripped before the lookup, so the config is keyed by
				// extensionless paths.
				return _config.GetPackInfoForResource( FileManager.EraseExtension(path));
			}

			return null;
		}

        public bool TryGetResPackInfo(string path, out ResourcePackInfo packInfo, out string realResPath)
		{
			if (_config == null)
			{
				packInfo = null;
				realResPath = null;
				return false;
			}
            string realPath = FileManager.EraseExtension(path);
            string resExt = null;
            if (realPath.Length < path.Length)
            {
                resExt = path.Substring(realPath.Length);
            }

                // Whatever EraseExtension trimmed from the end of path is appended again to the
                // resolved path, so if UI/Main.prefab is cut to UI/Main and that resolves to R,
                // the caller gets R.prefab.
                if (_config.TryGetPackInfo(realPath, out packInfo, out realResPath))
			{
                if (!string.IsNullOrEmpty(resExt) && !string.IsNullOrEmpty(realResPath))
                {
                    realResPath = realResPath + resExt;
                }
				return true;
			}
			return false;
		}

        public static Shader FindShader(string name)
        {
            // The singleton's cache is used only while the service instance is valid; otherwise
            // the lookup goes straight to Shader.Find.
            if (ResourceService.IsValidate())
            {
                return ResourceService.GetInstance().FindShaderInternal(name);
            }

            return Shader.Find(name);
        }

        public void AddShader(Shader shader)
        {
            _shaderCache.Add(shader);
        }

        private Shader FindShaderInternal(string name)
        {
            Shader shader = null;
            if (_shaderCache != null)
            {
                shader = _shaderCache.Find(name);
            }

            // A cache miss, or a cache already released by Uninitialize, falls back to
            // Shader.Find.
            if (shader == null)
            {
                shader = Shader.Find(name);
            }

            return shader;
        }
	}
}
