/*
 * A singleton MonoBehaviour builds and owns the resource pipeline: a ResourceMonitor, a
 * PufferManager, a BundleManager and a ResourceManager, wired together in Initialize and ticked
 * every frame in Update. LoadConfigure creates the pack config and checks each pack's location
 * over several frames in a coroutine. InitPuffer needs that config to exist; it starts the Puffer
 * service and, once the service is available, downloads a Puffer pack config and merges it into
 * the loaded one. Uninitialize stops every coroutine before tearing the managers down, so none of
 * them keeps reading a nulled field.
 */
using UnityEngine;
using System.Collections;
using Assets.Plugins.Common;

namespace Assets.Plugins.Resource
{
	//资源管理
	public partial class ResourceService : MonoSingleton< ResourceService >
	{
		//资源配置
		ResourcePackConfig _config     = null;
		Coroutine          _configCoroutine = null;

		//Puffer服务
		PufferManager	_pufferManager	= null;
		Coroutine       _pufferCoroutine = null;

		//资源加载&缓存管理
		ResourceManager				_resourceManager = null;
		BundleManager				_bundleManager	 = null;

		ShaderCache                 _shaderCache     = null;

		//监听资源加载
		ResourceMonitor				_monitor		 = null;

        //TDR开关
        public static bool TDRSwitch = false;

		public override bool Initialize()
		{
			_monitor = new ResourceMonitor();

			_pufferManager = new PufferManager();
			_pufferManager.Initialize();

			_bundleManager = new BundleManager();
			// The bundle manager must be created first because the resource manager takes it as a
			// dependency; both share the same monitor and Puffer instance.
			_bundleManager.Initialize(_monitor, _pufferManager);

			_resourceManager = new ResourceManager();
			_resourceManager.Initialize(_bundleManager, _monitor, _pufferManager);

			// The two managers reference each other: the resource manager got the bundle manager
			// above, and this hands the resource manager back, so it has to run after both are
			// initialized.
			_bundleManager.SetMutexTask(_resourceManager);

            _shaderCache = new ShaderCache();

			return true;
		}

		public override void Uninitialize()
		{
			// Coroutines stop first because CheckLocation and InitPufferConfigure read fields that
			// are set to null below.
			StopAllCoroutines();

			_pufferManager.Uninitialize();
			_pufferManager = null;

			_shaderCache.Destroy();
			_shaderCache = null;

			_bundleManager.Uninitialize();
			_bundleManager = null;

			_resourceManager.Uninitialize();
			_resourceManager = null;
		}

		void Update()
		{
            // The managers are ticked in a fixed order each frame: Puffer, then bundles, then
            // resources.
            _pufferManager.Update();

            _bundleManager.Update();

			_resourceManager.Update();
		}

		//加载资源配置
		public void LoadConfigure()
		{
			_config = ResourcePackConfig.Create();

			// A location check that is still running is stopped before a new one starts, so only
			// one coroutine walks the pack list.
			if (_configCoroutine != null)
			{
				StopCoroutine(_configCoroutine);
				_configCoroutine = null;
			}

			_configCoroutine = StartCoroutine(CheckLocation());
		}

		private IEnumerator CheckLocation()
		{
			// Each pack's CheckLocation enumerator advances one step per frame until it finishes,
			// and an extra frame is yielded when i is 0, 100, 200 and so on.
			for (int i = 0; i < _config.PackInfo.Count; ++i)
			{
				ResourcePackInfo pack = _config.PackInfo[i];
				IEnumerator en = pack.CheckLocation();
				while (en.MoveNext())
				{
					yield return null;
				}

				if (i % 100 == 0)
				{
					yield return null;
				}
			}
		}

		public ResourcePackConfig GetConfigure()
		{
			return _config;
		}

		//初始化puffer
		public PufferManager InitPuffer(string url, string openId, string worldId)
		{
			// Returns null until LoadConfigure has run, because the downloaded Puffer config is
			// merged into the existing one.
			if (_config == null)
			{
				return null;
			}

			if (_pufferCoroutine != null)
			{
				StopCoroutine(_pufferCoroutine);
				_pufferCoroutine = null;
			}

			if (_pufferManager != null)
			{
				_pufferManager.InitPuffer(url, openId, worldId);
				_pufferCoroutine = StartCoroutine(InitPufferConfigure());
			}
			return _pufferManager;
		}

		private IEnumerator InitPufferConfigure()
		{
			// Waits frame by frame for the Puffer service to report itself available before the
			// download is requested.
			while (!_pufferManager.Available)
			{
				yield return null;
			}

			//下载Puffer配置
			PufferManager.PufferRequest request = _pufferManager.Download("ResourcePackConfig_Puffer.bytes");
			if (request == null)
			{
				yield break;
			}

			while (!request.done)
			{
				yield return null;
			}

			if (!request.error)
			{
				//合并repackconfig
				string filePath = _pufferManager.GetResourcePath("ResourcePackConfig_Puffer.bytes");
				byte[] fileContent = FileManager.ReadFile(filePath);
				// A missing or empty file leaves the current config unchanged; otherwise the bytes
				// are parsed from offset 0 and merged into _config.
				if (fileContent != null && fileContent.Length > 0)
				{
					ResourcePackConfig pufferConfig = new ResourcePackConfig();
					int offset = 0;
					pufferConfig.Read(fileContent, ref offset, true);
					_config.Merge(pufferConfig);
					Log.LogD("ResourceService - InitPufferConfigure(): initialize puffer configure done.");
				}
			}
		}

        public void AddObserver(IResourceObserver observer)
		{
		}

		public void RemoveObserver(IResourceObserver observer)
		{
		}

		//迭代资源缓存
		public void IterateResourceCache(ResourceCacheIteratorDelegate iterator)
		{
			_resourceManager.IterateCache(iterator);
		}

		//迭代Bundle缓存
		public void IterateBundleCache(BundleCacheIteratorDelegate iterator)
		{
			_bundleManager.IterateCache(iterator);
		}
	}
}
