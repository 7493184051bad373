using System;
using Assets.Plugins.Common;

namespace Assets.Plugins.Resource
{
	/// <summary>
	/// The packs of the game's resources and which pack holds each resource, read from ConfigFile in the base
	/// package (the IFS extract folder's copy first, else StreamingAssets'). Format: an int pack count, then per
	/// pack its type byte (0 bundle, 1 binary) and the pack itself. Resources are found by path without
	/// extension, ignoring case; a later pack (or a merged config) wins.
	/// </summary>
	public class ResourcePackConfig
	{
		public const string ConfigFile = "ResourcePackConfig.bytes";

		/// <summary>
		/// The version file: plain in StreamingAssets, encoded under PkgBase/Config in the extract folder.
		/// </summary>
		public const string ResourceVersionFile = "ResourceVersion.txt";

		private readonly ListView<ResourcePackInfo> _packInfo = new ListView<ResourcePackInfo>();

		private readonly DictionaryView<string, ResourceInfo> _resources = new DictionaryView<string, ResourceInfo>(StringComparer.OrdinalIgnoreCase);

		public ListView<ResourcePackInfo> PackInfo
		{
			get { return _packInfo; }
		}

		/// <summary>
		/// An empty config when no file is found or it can't be read.
		/// </summary>
		public static ResourcePackConfig Create()
		{
			ResourcePackConfig config = new ResourcePackConfig();
			string relativePath = FileManager.CombinePath(ResourcePackInfo.GetPkgPath(PkgType.Base), ConfigFile);
			byte[] data = FileManager.IsExistInExtraFolder(relativePath)
				? FileManager.ReadFile(FileManager.CombinePath(FileManager.GetIFSExtractPath(), relativePath))
				: FileManager.ReadFileInStreamingAssets(relativePath);
			if (data == null)
			{
				Log.LogE("ResourcePackConfig - Create(): no resource pack config {0}", relativePath);
				return config;
			}

			int offset = 0;
			try
			{
				config.Read(data, ref offset, false);
			}
			catch (Exception e)
			{
				Log.LogE("ResourcePackConfig - Create(): bad resource pack config {0}: {1}", relativePath, e.Message);
				return new ResourcePackConfig();
			}
			return config;
		}

		public void Read(byte[] data, ref int offset, bool isPuffer)
		{
			int count = CMemoryManager.ReadInt(data, ref offset);
			ListView<ResourcePackInfo> loaded = new ListView<ResourcePackInfo>(count);
			for (int i = 0; i < count; ++i)
			{
				byte packType = CMemoryManager.ReadByte(data, ref offset);
				ResourcePackInfo pack = packType == 0 ? new BundlePackInfo() : new BinaryPackInfo();
				if (isPuffer)
				{
					pack.ResPkgType = PkgType.Puffer;
				}
				pack.Read(data, ref offset);
				loaded.Add(pack);
			}
			for (int i = 0; i < loaded.Count; ++i)
			{
				loaded[i].ProcessDependency(loaded);
				Add(loaded[i]);
			}
		}

		public void Merge(ResourcePackConfig other)
		{
			for (int i = 0; i < other._packInfo.Count; ++i)
			{
				Add(other._packInfo[i]);
			}
		}

		public bool IsResourceExists(string path)
		{
			return !string.IsNullOrEmpty(path) && _resources.ContainsKey(FileManager.EraseExtension(path));
		}

		public ResourcePackInfo GetPackInfoForResource(string path)
		{
			ResourceInfo info;
			return path != null && _resources.TryGetValue(path, out info) ? info.PackInfo : null;
		}

		/// <summary>
		/// The pack of the resource and the path to load it from: its redirect (for the current language) or its own.
		/// </summary>
		public bool TryGetPackInfo(string path, out ResourcePackInfo packInfo, out string realResPath)
		{
			ResourceInfo info;
			if (path == null || !_resources.TryGetValue(path, out info))
			{
				packInfo = null;
				realResPath = null;
				return false;
			}
			packInfo = info.PackInfo;
			realResPath = string.IsNullOrEmpty(info.RedirectPath) ? info.Path : info.RedirectPath;
			return true;
		}

		private void Add(ResourcePackInfo pack)
		{
			_packInfo.Add(pack);
			for (int i = 0; i < pack.Resources.Count; ++i)
			{
				_resources[pack.Resources[i].Path] = pack.Resources[i];
			}
		}
	}
}
