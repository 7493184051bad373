using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace Assets.Plugins.Resource
{
	/// <summary>
	/// One loaded asset and its reference count, kept by ResourceCache and recycled through Get/Recycle.
	/// Path is the asked path without extension (the pack key); the asset itself is read from the load path,
	/// which may be a language redirect. A text or binary file becomes a BinaryObject holding its bytes.
	/// </summary>
	public class CResource
	{
		/// <summary>
		/// Called with the resource when its content is unloaded, so a service can release what it made of it.
		/// </summary>
		public static Action<object> DestroyDelegate;

		private static readonly Stack<CResource> _pool = new Stack<CResource>();

		public string OriginPath;
		public string Path;
		public string LoadPath;
		public int RefCnt;
		public bool UsingCache;
		public bool Serialized;
		public UnityEngine.Object Content;

		// What Resources.Load gave, so Unload can hand it back.
		private UnityEngine.Object _resourcesAsset;

		/// <summary>
		/// A resource with one reference; loadPath null or empty loads from path itself.
		/// </summary>
		public static CResource Get(string path, string loadPath)
		{
			CResource resource = _pool.Count > 0 ? _pool.Pop() : new CResource();
			resource.OriginPath = path;
			resource.Path = FileManager.EraseExtension(path);
			resource.LoadPath = string.IsNullOrEmpty(loadPath) ? path : loadPath;
			resource.RefCnt = 1;
			return resource;
		}

		public static void Recycle(CResource resource)
		{
			if (resource == null || _pool.Contains(resource))
			{
				return;
			}
			resource.Unload();
			resource.OriginPath = null;
			resource.Path = null;
			resource.LoadPath = null;
			resource.RefCnt = 0;
			resource.UsingCache = false;
			resource.Serialized = false;
			_pool.Push(resource);
		}

		/// <summary>
		/// From the engine's Resources, by the load path without extension.
		/// </summary>
		public void Load()
		{
			SetContent(Resources.Load(FileManager.EraseExtension(LoadPath)), true);
		}

		public void Load(AssetBundle bundle)
		{
			SetContent(bundle.LoadAsset(FileManager.EraseExtension(LoadPath)), false);
		}

		/// <summary>
		/// A file of a binary pack: from the IFS extract folder when outside, else from StreamingAssets.
		/// </summary>
		public void Load(string pkgPath, bool outside)
		{
			byte[] data = outside
				? FileManager.ReadFile(FileManager.CombinePaths(FileManager.GetIFSExtractPath(), pkgPath, LoadPath))
				: FileManager.ReadFileInStreamingAssets(FileManager.CombinePath(pkgPath, LoadPath));
			if (data != null)
			{
				SetContent(new TextAsset(data), false);
			}
		}

		public IEnumerator LoadAsync()
		{
			ResourceRequest request = Resources.LoadAsync(FileManager.EraseExtension(LoadPath));
			while (!request.isDone)
			{
				yield return null;
			}
			SetContent(request.asset, true);
		}

		public IEnumerator LoadAsync(AssetBundle bundle)
		{
			AssetBundleRequest request = bundle.LoadAssetAsync(FileManager.EraseExtension(LoadPath));
			while (!request.isDone)
			{
				yield return null;
			}
			SetContent(request.asset, false);
		}

		public IEnumerator LoadAsync(string pkgPath, bool outside)
		{
			Load(pkgPath, outside);
			yield break;
		}

		/// <summary>
		/// Marks the content as deserialized; once done, it is not done again unless forced.
		/// </summary>
		public void Deserialize(object userData, bool force)
		{
			if (Serialized && !force)
			{
				return;
			}
			Serialized = true;
		}

		/// <summary>
		/// Drops the content, first handing the resource to DestroyDelegate.
		/// </summary>
		public void Unload()
		{
			if (Content != null && DestroyDelegate != null)
			{
				DestroyDelegate(this);
			}
			if (_resourcesAsset != null && !(_resourcesAsset is GameObject))
			{
				Resources.UnloadAsset(_resourcesAsset);
			}
			_resourcesAsset = null;
			Content = null;
			Serialized = false;
		}

		private void SetContent(UnityEngine.Object asset, bool fromResources)
		{
			_resourcesAsset = fromResources ? asset : null;
			TextAsset text = asset as TextAsset;
			if (text != null)
			{
				BinaryObject binary = ScriptableObject.CreateInstance<BinaryObject>();
				binary.name = text.name;
				binary.m_data = text.bytes;
				asset = binary;
			}
			Content = asset;
		}
	}
}
