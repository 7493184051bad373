/*
 * Callback signature that carries a user object, a success flag and a Texture2D.
 */
using UnityEngine;

namespace Assets.Scripts.Framework.UI.NetTexture
{
    public delegate void CallbackDelegate(object obj, bool isSuccess, Texture2D texture);

}
