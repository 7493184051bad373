/*
 * Launch splash screen whose prefab is chosen from the boot launch type. Its background is scaled
 * up on screens narrower than the art. It reports itself as done at once.
 */
using Assets.Plugins.Common;
using Assets.Scripts.Framework.UI;
using UnityEngine;

namespace Assets.Scripts.Logic.Update
{
    public class UILaunchPrefabClass: UIPrefabClass, ILaunchUI
    {
        private bool _isDone;
        private Transform _startTransform;

        public override string GetPath()
        {
            // Luanch_DaZiBao and any unmatched launch type both use Launch_03, while Luanch_Oppo
            // and Luanch_Vivo get their own prefabs.
            if (Boot.Boot.LuanchData == (int) Boot.LuanchType.Luanch_DaZiBao)
            {
                return "UIPrefab/Login/Base/Launch_03";
            }
            else if (Boot.Boot.LuanchData == (int) Boot.LuanchType.Luanch_Oppo)
            {
                return "UIPrefab/Login/Base/Launch_04";
            }
            else if (Boot.Boot.LuanchData == (int) Boot.LuanchType.Luanch_Vivo)
            {
                return "UIPrefab/Login/Base/Launch_05";
            }
            return "UIPrefab/Login/Base/Launch_03";
        }

        protected override void OnResourceLoaded()
        {
            // Component 0 of the prefab is taken as the background that OnInitialize scales.
            _startTransform = GetComponent<Transform>(0);
        }

        protected override void OnResourceUnLoaded()
        {
            _startTransform = null;
        }

        protected override void OnInitialize(object parameter)
        {
            _isDone = false;
            ApolloReportor.AddCrashMessage("UILaunchPrefabClass Init.");
            // Android 适配 HW刘海屏，因为刘海屏时候，需要横屏模式。此时会让美术的背景图压缩变形，造成比较大的黑边。
            // 为了解决这个问题，需要对启动页的背景，再进行一次放大的特殊处理。
            if (_startTransform != null)
            {
                float w = Screen.width;
                float h = Screen.height;
                var currentRatio = w / h;
                // The art's aspect is 1634:1000, or 1.634. Screens that wide or wider keep scale
                // 1. For example, 1440x1080 (1.333) scales x and y by 1.634 / 1.333 ≈ 1.226,
                // enlarging the background to hide the black borders.
                var targetRatio = 1634f / 1000;
                var scaleTimes = 1f;
                if (targetRatio > currentRatio)
                {
                    scaleTimes = targetRatio / currentRatio;
                    _startTransform.localScale = new Vector3(scaleTimes, scaleTimes, 1f);
                }
            }
        }

        /// <summary>
        /// Returns true unconditionally and does not read _isDone, so the launch screen never holds
        /// up the flow.
        /// </summary>
        public bool IsDone()
        {
            return true;
        }
        
        private void OnCompleted(CMTweener tweener)
        {
            ApolloReportor.AddCrashMessage("UILaunchPrefabClass OnCompleted.");
            
            Log.LogD("UILaunchPrefabClass - OnCompleted");
            _isDone = true;
        }
    }
}
