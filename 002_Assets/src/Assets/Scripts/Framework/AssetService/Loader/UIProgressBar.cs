/*
 * Declares only a delegate that takes a show flag and a target scene ID and returns a
 * UIProgressBar.
 */
using UnityEngine;
using Assets.Scripts.UI;
using Logger = Framework.Logger;
using GameNetSystem;
using Assets.Scripts.Framework.AssetService.Loader;

namespace Assets.Scripts.Framework.AssetService.Loader
{
    public delegate UIProgressBar ShowLoadingSceneDelegate(bool show, int targetSceneID);
}
