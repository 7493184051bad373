/*
 * Describes one resource package: its path, package type and the ResourceInfo entries it holds,
 * read from a binary config. Static GetPkgPath maps a package type to the folder name used on
 * disk. IsOutside uses that folder name to decide whether a resource's file lives in the extra
 * folder. The virtual members give default behaviour that pack subclasses can override, and every
 * lookup by path ignores case.
 */
using System;
using Assets.Plugins.Common;
using System.Collections.Generic;
using System.IO;
using System.Collections;

namespace Assets.Plugins.Resource
{
	public class ResourcePackInfo
	{
		public string Path;

		public int ExtPackageId = 0;

		public PkgType ResPkgType = PkgType.Base;

		private List<ResourceInfo> _resources = new List<ResourceInfo>();

		/// <summary>
		/// Extension package folder names by id, shared by all instances.
		/// </summary>
		private static DictionaryView<int, string> ExtPkgNames = new DictionaryView<int, string>();

		public List<ResourceInfo> Resources
		{
			get { return this._resources; }
		}

		public int Count
		{
			get
			{
				if (this._resources == null)
				{
					return 0;
				}
				else
				{
					return this._resources.Count;
				}
			}
		}

        // wrapper简写
		public static string GetPkgPath(int packageType, int extId = 0)
		{
			return GetPkgPath((PkgType)packageType, extId);
		}

		public static string GetPkgPath(PkgType packageType, int extId = 0)
		{
			// Base and Puffer have fixed folder names, and every other type is an extension
			// package named by extId.
			if (packageType == PkgType.Base)
			{
				return "PkgBase";
			}
			else if (packageType == PkgType.Puffer)
			{
				return "Puffer";
			}
			else
			{
				string package;
				if (ExtPkgNames.TryGetValue(extId, out package))
				{
					return package;
				}
				else
				{
					package = string.Format("PkgExt_{0}", extId);
					// Example: extId 3 builds "PkgExt_3" once, and later calls return the cached
					// string.
					ExtPkgNames.Add(extId, package);
					return package;
				}
			}
		}

		public static string GetPkgPath(ResourcePackInfo packInfo)
		{
			return GetPkgPath(packInfo.ResPkgType, packInfo.ExtPackageId);
		}

		/// <summary>
		/// 0 is the bundle pack type that ResourceManager checks for; overrides can return another
		/// value.
		/// </summary>
		public virtual byte GetPackType()
		{
			return 0;
		}

		public virtual void ProcessDependency(ListView<ResourcePackInfo> loaded)
		{
			return;
		}

		/// <summary>
		/// Reads the pack path and a short count, then for each resource its path, extension,
		/// default redirect path and a byte-counted list of language and path pairs; offset moves
		/// past everything read.
		/// </summary>
		public virtual void Read(byte[] data, ref int offset)
		{
			string language = VersionInfo.CurrentLanaguage;
			int langResCount = 0;
			string tempLang = null;

			this.Path = CMemoryManager.ReadString(data, ref offset);

			int cnt = CMemoryManager.ReadShort(data, ref offset);

			for (int i = 0; i < cnt; ++i)
			{
                //依次读入类型和路径等信息
				ResourceInfo resource = new ResourceInfo();
				resource.Path = CMemoryManager.ReadString(data, ref offset);
				resource.Ext = CMemoryManager.ReadString(data, ref offset);
				resource.RedirectPath = CMemoryManager.ReadString(data, ref offset);
				langResCount = CMemoryManager.ReadByte(data, ref offset);
				for (int j = 0; j < langResCount; ++j)
				{
					tempLang = CMemoryManager.ReadString(data, ref offset);
					// The path paired with the current language replaces the default redirect, and
					// if several pairs match, the last one wins; other paths are skipped so the
					// offset stays aligned.
					if (tempLang.Equals(language, StringComparison.Ordinal))
					{
						resource.RedirectPath = CMemoryManager.ReadString(data, ref offset);
						resource.IsLanguageRes = true;
					}
					else
					{
						CMemoryManager.SkipString(data, ref offset);
					}
				}
				resource.PackInfo = this;

				this._resources.Add(resource);
			}
		}

		public virtual void Write(byte[] data, ref int offset)
		{
			return;
		}

		public virtual void WriteToText(StreamWriter sw)
		{
			return;
		}

		public virtual IEnumerator CheckLocation()
		{
			yield return null;
		}

		public virtual bool ResetLocation()
		{
			// Ext and Puffer packs return true here, and all other types return false.
			if (this.ResPkgType == PkgType.Ext || this.ResPkgType == PkgType.Puffer)
			{
				return true;
			}
			return false;
		}

		public bool IsOutside(string path)
		{
			// Ext and Puffer packs are always outside. For other packs the resource's file is
			// looked up once in the extra folder, and the answer is cached on its ResourceInfo.
			if (this.ResPkgType == PkgType.Ext || this.ResPkgType == PkgType.Puffer)
			{
				return true;
			}
			for (int i = 0; i < this.Count; i++)
			{
				ResourceInfo info = this.Resources[i];

				if (info.Path.Equals(path, StringComparison.OrdinalIgnoreCase))
				{
					if (!info.touched)
					{
						info.outside = FileManager.IsExistInExtraFolder(FileManager.CombinePaths(GetPkgPath(this.ResPkgType, 0), info.Path + info.Ext));
						info.touched = true;
					}

					return info.outside;
				}
			}

			// A path that is not in this pack counts as not outside.
			return false;
		}

		public void Add(ref ResourceInfo resource)
		{
			// A resource already in the list, as List.Contains judges it, is not added twice.
			if (this._resources.Contains(resource))
			{
				return;
			}
			this._resources.Add(resource);
		}

		public bool TryGetResourceInfo(string path, out ResourceInfo resource)
		{
			resource = null;
			for (int i = 0; i < this._resources.Count; ++i)
			{
				if (string.Equals(path, this._resources[i].Path, StringComparison.OrdinalIgnoreCase))
				{
					resource = this._resources[i];
					return true;
				}
			}
			return false;
		}

		public bool Contains(string path)
		{
			for (int i = 0; i < this._resources.Count; ++i)
			{
				if (string.Equals(path, this._resources[i].Path, StringComparison.OrdinalIgnoreCase))
				{
					return true;
				}
			}
			return false;
		}

		public bool IsDuplicated(string path, out string duplicatedFile)
		{
			duplicatedFile = string.Empty;
			// The path with its extension erased is compared against the stored paths, which keep
			// their extension apart in Ext; on a match the stored path plus extension is reported.
			string fold_path = FileManager.EraseExtension(path);
			for (int i = 0; i < _resources.Count; i++)
			{
				string resPath = _resources[i].Path;
				if (string.Equals(resPath, fold_path, StringComparison.OrdinalIgnoreCase))
				{
					duplicatedFile = _resources[i].Path + _resources[i].Ext;
					return true;
				}
			}
			return false;
		}

		public ResourceInfo RemoveRes(string _path)
		{
			for (int i = 0; i < this._resources.Count; ++i)
			{
				if (this._resources[i].Path.Equals(_path, StringComparison.OrdinalIgnoreCase))
				{
					return this.RemoveResAt(i);
				}
			}
			return null;
		}

		public ResourceInfo RemoveResAt(int _index)
		{
			ResourceInfo info = null;
			// An index at or beyond Count removes nothing and returns null.
			if (this._resources.Count > _index)
			{
				info = this._resources[_index];
				this._resources.RemoveAt(_index);
				return info;
			}
			return info;
		}

		public ResourceInfo RemoveIf(Predicate<ResourceInfo> _predicate)
		{
			// Only the first matching resource is removed.
			for (int i = 0; i < this._resources.Count; ++i)
			{
				if (_predicate.Invoke(this._resources[i]))
				{
					return this.RemoveResAt(i);
				}
			}
			return null;
		}
	}
}
