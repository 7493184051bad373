/*
 * Receives network texture notifications for ready, updated and failed, and each call passes the
 * NetTextureRes involved.
 */
using UnityEngine;

namespace Assets.Scripts.Framework.UI.NetTexture
{
    public interface INetTextureUser
    {
        /// <summary>
        /// 当网络贴图可用时，UI回调这个函数，通常UI可以在默认贴图上显示网络下载的贴图
        /// </summary>
        void OnNetTextureReady(NetTextureRes res);
        void OnTextureUpdate(NetTextureRes res);
        void OnLoadFail(NetTextureRes res);
    }
}
