/*
 * Network texture states 0 to 4 and picture types; PictureType.Max is 2, the number of real
 * picture types before it.
 */
using UnityEngine;
namespace Assets.Scripts.Framework.UI.NetTexture
{
    public enum NetTextureResState
    {
        /// <summary>
        /// As 0, this is also the value of any state that was never set.
        /// </summary>
        NotExistOrError = 0,        //网络贴图不存在，下载失败，后缀名不对等等
        Downloading     = 1,        //此贴图正在下载
        Loading         = 2,        //贴图正在加载中
        Ready           = 3,        //贴图可用
        Missed          = 4,        //不在文件缓存中，需要下载
    }

    public enum PictureType
    {
        Normal = 0,
        Gif = 1,
        Max = 2
}
}
