/*
 * Plays a full-screen movie by instantiating a movie prefab and running the play coroutine of its
 * MediaPlayerFullScreenCtrl through the global coroutine service. PlayMovie wraps
 * PlayMovieCoroutine in an outer coroutine that waits for playback, runs the callback, waits for
 * the end of the frame, and then optionally disposes. _coroutineID tracks playback and
 * _mainCoroutineID tracks the outer wrapper. Dispose stops both, then stops and unloads the panel
 * and releases the prefab asset, and each new PlayMovieCoroutine tears down the previous panel and
 * asset first.
 */
using System.Collections;
using Assets.Plugins.Common;
using Assets.Scripts.Framework.AssetService;
using Assets.Scripts.Framework.CoroutinesService;
using System;
using UnityEngine;

public class UIMovie {

    const string _moviePrefabPath = "UIPrefab/NeverUnload/Base/MoviePrefab";
    private uint _coroutineID = 0;
    private uint _mainCoroutineID = 0;
    BaseAsset _moviePanelAsset = null;
    MediaPlayerFullScreenCtrl _moviePanel = null;

    public UIMovie() { }

    public void Dispose()
    {
        if (_coroutineID != 0)
        {
            MonoSingleton<CoroutinesService>.GetInstance().StopGlobalCoroutine(_coroutineID);
            _coroutineID = 0;
        }
        if (_mainCoroutineID != 0)
        {
            MonoSingleton<CoroutinesService>.GetInstance().StopGlobalCoroutine(_mainCoroutineID);
            _mainCoroutineID = 0;
        }
        if (_moviePanel != null)
        {
            _moviePanel.Stop();
            _moviePanel.UnLoad();
            _moviePanel = null;
        }
        if (_moviePanelAsset != null)
        {
            Singleton<AssetService>.GetInstance().Unload(_moviePanelAsset);
            _moviePanelAsset = null;
        }
    }

    public void Pause()
    {
        if (_moviePanel != null)
        {
            _moviePanel.Pause();
        }
    }

    public void Resume()
    {
        if (_moviePanel != null)
        {
            _moviePanel.Resume();
        }
    }

    IEnumerator PlayMovieIEnumerator(string path, Action realStartCallBack, Action callBack, bool autoDispose = true, bool closeMusic = false)
    {
        // Yielding the returned Coroutine waits for playback to finish; when null is returned
        // (empty path, no extension, or no panel), the wait lasts one frame and the callback still
        // runs.
        yield return PlayMovieCoroutine(path, realStartCallBack, closeMusic);
        if (callBack != null)
        {
            callBack();
        }
        // The callback runs before Dispose, with an end-of-frame wait between them.
        yield return new WaitForEndOfFrame();
        if (autoDispose)
        {
            Dispose();
        }
    }

    public void PlayMovie(string path, Action realStartCallBack = null, Action callBack = null, bool autoDispose = true, bool closeMusic = false)
    {
        // An earlier movie's coroutine is stopped, so it cannot dispose this one when it ends.
        if (_mainCoroutineID != 0)
        {
            MonoSingleton<CoroutinesService>.GetInstance().StopGlobalCoroutine(_mainCoroutineID);
            _mainCoroutineID = 0;
        }
        MonoSingleton<CoroutinesService>.GetInstance().StartGlobalCoroutine(PlayMovieIEnumerator(path, realStartCallBack, callBack, autoDispose, closeMusic), ref _mainCoroutineID);
    }

    public Coroutine PlayMovieCoroutine(string path, Action realStartCallBack, bool closeMusic = false)
    {
        if (string.IsNullOrEmpty(path))
        {
            return null;
        }

        Coroutine ret = null;
        // The extension from the last dot onward is swapped for .mp4, so "intro.avi" becomes
        // "intro.mp4"; a path with no dot returns null.
        int temp = path.LastIndexOf(".");
        if (temp == -1)
        {
            return null;
        }
        string oldExtend = path.Substring(temp);
        path = path.Replace(oldExtend, ".mp4");
        // Any previous playback, panel and asset are released before a fresh prefab is loaded, so
        // at most one movie panel is held at a time.
        if (_coroutineID != 0)
        {
            MonoSingleton<CoroutinesService>.GetInstance().StopGlobalCoroutine(_coroutineID);
            _coroutineID = 0;
        }
        if (_moviePanel != null)
        {
            _moviePanel.UnLoad();
            _moviePanel = null;
        }

        if (_moviePanelAsset != null)
        {
            Singleton<AssetService>.GetInstance().Unload(_moviePanelAsset);
            _moviePanelAsset = null;
        }
        _moviePanelAsset = Singleton<AssetService>.GetInstance().LoadInstantiateAsset(_moviePrefabPath);
        if (_moviePanelAsset != null)
        {
            _moviePanel = _moviePanelAsset.Go.ExtGetComponent<MediaPlayerFullScreenCtrl>();
            // closeMusic disables the AudioListener on the movie prefab.
            if (closeMusic)
            {
                var listener = _moviePanelAsset.Go.ExtGetComponent<AudioListener>();
                if (listener != null)
                {
                    listener.enabled = false;
                }
            }
        }
        path = CheckMoviePath(path);
        if (null != _moviePanel)
        {
            // The playback coroutine's id is stored through ref in _coroutineID, so Dispose or the
            // next call can stop it.
            ret = MonoSingleton<CoroutinesService>.GetInstance().StartGlobalCoroutine(_moviePanel.PlayCoroutine(path, realStartCallBack, false), ref _coroutineID);
        }
        return ret;
    }

    /// <summary>
    /// Prefixes the path with PkgBase/. For "intro.mp4", the file
    /// "&lt;cache&gt;/Resources/PkgBase/intro.mp4" is checked; if it exists, the IFS extract path
    /// combined with "PkgBase/intro.mp4" is returned, otherwise the bare relative path.
    /// </summary>
    public string CheckMoviePath(string path)
    {
        string relatePath = string.Format("PkgBase/{0}", path);
        string absPath = string.Format("{0}/Resources/{1}", FileManager.GetCachePath(), relatePath);
        if (FileManager.IsFileExist(absPath))
        {
            path = FileManager.CombinePath(FileManager.GetIFSExtractPathWithHeader(), relatePath);
            return path;
        }

        return relatePath;
    }

    public void SetMovieUnderUI()
    {
        if (_moviePanel != null)
        {
            Camera parentCam = _moviePanel.ExtGetComponent<Camera>();
            if (parentCam != null)
            {
                // Unity draws cameras with a higher depth after those with a lower one, so this
                // sets where the movie camera falls in that order.
                parentCam.depth = 99;
            }
        }
    }
}
