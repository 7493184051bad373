using System;
using System.Collections;
using Assets.Plugins.Common;

namespace Assets.Plugins.Resource
{
	/// <summary>
	/// Pack type 0: one asset bundle. Path is the bundle file relative to StreamingAssets, or to the IFS extract
	/// folder when Outside. After the base pack fields it reads its flags (int), its life (byte) and the paths of
	/// the bundles it depends on (a short count, then strings), which ProcessDependency turns into Dependencies.
	/// </summary>
	public class BundlePackInfo : ResourcePackInfo
	{
		public EBundleFlag Flags;

		public EBundleLife Life = EBundleLife.Normal;

		/// <summary>
		/// Null when the bundle depends on none.
		/// </summary>
		public ListView<BundlePackInfo> Dependencies;

		private ListView<string> _dependencyPaths;

		private bool _touched;

		private bool _outside;

		/// <summary>
		/// Ext and Puffer bundles are always outside; a base bundle is when the extract folder holds a copy. The
		/// check is made once, until ResetLocation.
		/// </summary>
		public bool Outside
		{
			get
			{
				if (ResPkgType == PkgType.Ext || ResPkgType == PkgType.Puffer)
				{
					return true;
				}
				if (!_touched)
				{
					_outside = FileManager.IsExistInExtraFolder(Path);
					_touched = true;
				}
				return _outside;
			}
		}

		public override byte GetPackType()
		{
			return 0;
		}

		public bool HasFlag(EBundleFlag flag)
		{
			return (Flags & flag) == flag;
		}

		public bool IsNoBundle()
		{
			return HasFlag(EBundleFlag.NoBundle);
		}

		public override void Read(byte[] data, ref int offset)
		{
			base.Read(data, ref offset);
			Flags = (EBundleFlag)CMemoryManager.ReadInt(data, ref offset);
			Life = (EBundleLife)CMemoryManager.ReadByte(data, ref offset);
			int count = CMemoryManager.ReadShort(data, ref offset);
			_dependencyPaths = count > 0 ? new ListView<string>(count) : null;
			for (int i = 0; i < count; ++i)
			{
				_dependencyPaths.Add(CMemoryManager.ReadString(data, ref offset));
			}
		}

		/// <summary>
		/// Finds the bundles named as dependencies among the loaded packs; a missing one is logged and left out.
		/// </summary>
		public override void ProcessDependency(ListView<ResourcePackInfo> loaded)
		{
			if (_dependencyPaths == null)
			{
				return;
			}
			Dependencies = new ListView<BundlePackInfo>(_dependencyPaths.Count);
			for (int i = 0; i < _dependencyPaths.Count; ++i)
			{
				BundlePackInfo found = null;
				for (int j = 0; found == null && j < loaded.Count; ++j)
				{
					BundlePackInfo info = loaded[j] as BundlePackInfo;
					if (info != null && string.Equals(info.Path, _dependencyPaths[i], StringComparison.OrdinalIgnoreCase))
					{
						found = info;
					}
				}
				if (found == null)
				{
					Log.LogE("BundlePackInfo - ProcessDependency(): bundle {0} depends on unknown bundle {1}", Path, _dependencyPaths[i]);
					continue;
				}
				Dependencies.Add(found);
			}
		}

		public override IEnumerator CheckLocation()
		{
			_touched = false;
			bool outside = Outside;
			yield break;
		}

		public override bool ResetLocation()
		{
			_touched = false;
			return base.ResetLocation();
		}
	}
}
