/*
 * Broadcasts resource and bundle load and unload events to registered IResourceObserver instances,
 * tagging each event with a type, mode and status code from the constants below. Observers join
 * and leave through Add and Remove, and the four On* methods walk the shared observer list in
 * index order and forward the event. Every public method carries Conditional attributes, so the
 * compiler drops calls to it unless the calling build defines one of the listed symbols.
 */
using UnityEngine;
using System.Diagnostics;
using Assets.Plugins.Common;

namespace Assets.Plugins.Resource
{
	//资源管理状态改变监控
	public class ResourceMonitor
	{
		//资源类型(会影响加载哪种资源)
		public static readonly int TypeBundle		= 1; 
		public static readonly int TypeResource		= 0;

		//资源加载模式
		public static readonly int ModeSync			= 0;
		public static readonly int ModeAsync		= 1;

		//资源加载状态
		public static readonly int StatusLoading	= 0;
		public static readonly int StatusLoaded		= 1;
		public static readonly int StatusFailed		= 2;
		public static readonly int StatusUnload		= 3;

		/// <summary>
		/// Created lazily by the first Add; while it is still null, Remove and the On* methods
		/// return at once without notifying anyone.
		/// </summary>
		private ListView<IResourceObserver> _observers;

		~ResourceMonitor()
		{
			if (_observers != null)
			{
				_observers.Clear();
				_observers = null;
			}
		}

		[Conditional("TALDANEX_DEBUG"), Conditional("TALDANEX_INTERNAL"), Conditional("TALDANEX_RELEASE"), Conditional("UNITY_EDITOR")]
		public void Add(IResourceObserver observer)
		{
            if (_observers == null)
            {
                _observers = new ListView<IResourceObserver>();
            }

            // Duplicates are ignored, so an observer added several times is still notified once
            // per event.
            if (!_observers.Contains(observer))
            {
				_observers.Add(observer);
            }
		}

		[Conditional("TALDANEX_DEBUG"), Conditional("TALDANEX_INTERNAL"), Conditional("TALDANEX_RELEASE"), Conditional("UNITY_EDITOR")]
		public void Remove(IResourceObserver observer)
		{
			if (_observers == null)
			{
				return;
			}

            if (_observers.Contains(observer))
            {
                _observers.Remove(observer);
            }
		}

		[Conditional("TALDANEX_DEBUG"), Conditional("TALDANEX_INTERNAL"), Conditional("TALDANEX_RELEASE"), Conditional("UNITY_EDITOR")]
		public void OnLoadResource(string path, bool sync, int status)
		{
			if (_observers == null)
			{
				return;
			}
			
            for (int i = 0; i < _observers.Count; ++i)
            {
                // A sync flag of true maps to ModeSync (0) and false to ModeAsync (1); the status
                // code is passed through unchanged and the type is always TypeResource (0).
                _observers[i].OnResourceObserver(path, TypeResource, sync ? ModeSync : ModeAsync, status);
			}
		}

		[Conditional("TALDANEX_DEBUG"), Conditional("TALDANEX_INTERNAL"), Conditional("TALDANEX_RELEASE"), Conditional("UNITY_EDITOR")]
		public void OnUnloadResource(string path)
		{
			if (_observers == null)
			{
				return;
			}
			
            for (int i = 0; i < _observers.Count; ++i)
            {
                // Unloads are always reported with ModeSync and StatusUnload (3), whatever mode
                // was used to load.
                _observers[i].OnResourceObserver(path, TypeResource, ModeSync, StatusUnload);
			}
		}

		[Conditional("TALDANEX_DEBUG"), Conditional("TALDANEX_INTERNAL"), Conditional("TALDANEX_RELEASE"), Conditional("UNITY_EDITOR")]
		public void OnLoadBundle(string path, bool sync, int status)
		{
			if (_observers == null)
			{
				return;
			}
			
            for (int i = 0; i < _observers.Count; ++i)
            {
                // Same mapping as OnLoadResource, but every event is tagged TypeBundle (1).
                _observers[i].OnResourceObserver(path, TypeBundle, sync ? ModeSync : ModeAsync, status);
			}
		}

		[Conditional("TALDANEX_DEBUG"), Conditional("TALDANEX_INTERNAL"), Conditional("TALDANEX_RELEASE"), Conditional("UNITY_EDITOR")]
		public void OnUnloadBundle(string path)
		{
			if (_observers == null)
			{
				return;
			}
			
            for (int i = 0; i < _observers.Count; ++i)
            {
                _observers[i].OnResourceObserver(path, TypeBundle, ModeSync, StatusUnload);
			}
		}
	}
}
