/*
 * Displays a texture downloaded from a URL on the NGUI UITexture of the same GameObject. UpdateUrl
 * asks NetTextureService for the resource with this component as its user; a ready texture is
 * applied immediately, and otherwise the INetTextureUser methods below deliver the outcome.
 * Release gives the resource back and runs on destroy and before each new URL, so the component
 * holds at most one resource at a time. The optional completion callback fires at most once and is
 * then cleared.
 */
using System;
using Assets.Plugins.Common;
using Assets.Scripts.Framework.UI.NetTexture;
using UnityEngine;

[RequireComponent(typeof(UITexture))]
public class UINetTexture : MonoBehaviour, INetTextureUser
{
    public UITexture UITextureCom;

    private string _netUrl;

    /// <summary>
    /// Milliseconds; UpdateUrl divides by 1000, so 10000 becomes 10.
    /// </summary>
    public int TimeOut = 10000;
    private NetTextureRes _netTextureRes;
    private Action<bool> _completedCallback;

    private void OnDestroy()
    {
        Release();
    }

    public void Release()
    {
        _netUrl = string.Empty;
        if (_netTextureRes != null)
        {
            // The widget is cleared only while it still shows this resource's texture, so a
            // texture assigned by other code stays.
            if (UITextureCom != null && _netTextureRes.Texture == UITextureCom.mainTexture)
            {
                UITextureCom.mainTexture = null;
            }
            // The unload goes through only while the service singleton reports valid; the
            // reference is dropped either way.
            if (Singleton<NetTextureService>.IsValidate())
            {
                Singleton<NetTextureService>.GetInstance().UnloadTexture(_netTextureRes, this);
            }
            _netTextureRes = null;
        }
    }
    // Use this for initialization
    private void Awake()
    {
        if (UITextureCom == null)
        {
            UITextureCom = gameObject.ExtGetComponent<UITexture>();
            if (UITextureCom == null)
            {
                Log.LogE("UINetTexture need work with NGUI UITexture");
                return;
            }
        }
    }

    public void UpdateUrl(string url, bool useCache, int life = 1, bool nonReadable = true)
    {
        // The same URL with a resource already held does not reload. It only fires a pending
        // callback if the texture is ready, and otherwise leaves the callback for
        // OnNetTextureReady.
        if (string.Equals(url, _netUrl, StringComparison.Ordinal) && _netTextureRes != null)
        {
            if (_netTextureRes.IsReady && _completedCallback != null)
            {
                _completedCallback(true);
                _completedCallback = null;
            }
            return;
        }
        // Release happens before the empty check, so passing null or an empty string clears the
        // current texture.
        Release();
        if (string.IsNullOrEmpty(url))
        {
            return;
        }
        _netUrl = url;
        _netTextureRes = NetTextureService.GetInstance().LoadTexture(url, this, useCache, TimeOut/1000f, life, nonReadable); //单位为秒
        if (_netTextureRes.IsReady)
        {
            if (_completedCallback != null)
            {
                _completedCallback(true);
                _completedCallback = null;
            }
            updateTexture(_netTextureRes.Texture);
        }
    }

    /// <summary>
    /// The callback is stored before the load so it can fire synchronously when the resource is
    /// already ready.
    /// </summary>
    public void UpdateUrl(string url, bool useCache, int life, Action<bool> callback,bool nonReadable = true)
    {
        _completedCallback = callback;
        UpdateUrl(url, useCache, life,nonReadable);
    }

    /// <summary>
    /// The texture is applied before the callback, which receives true only for the Ready state.
    /// </summary>
    public void OnNetTextureReady(NetTextureRes res)
    {
        if (res.State == NetTextureResState.Ready)
        {
            updateTexture(res.Texture);
        }
        if (_completedCallback != null)
        {
            _completedCallback(res.State == NetTextureResState.Ready);
            _completedCallback = null;
        }
    }

    public void OnTextureUpdate(NetTextureRes res)
    {
        if (res.State == NetTextureResState.Ready)
        {
            updateTexture(res.Texture);
        }
    }

    private void updateTexture(Texture2D texture)
    {
        if (texture == null) return;
        if (UITextureCom == null)
        {
            UITextureCom = this.GetComponent<UITexture>();
        }
        if (UITextureCom == null)
        {
            return;
        }
        UITextureCom.mainTexture = texture;
    }

    /// <summary>
    /// A failed load releases the resource and empties _netUrl, so a later UpdateUrl with the same
    /// URL starts a fresh load.
    /// </summary>
    public void OnLoadFail(NetTextureRes res)
    {
        Release();
    }
}
