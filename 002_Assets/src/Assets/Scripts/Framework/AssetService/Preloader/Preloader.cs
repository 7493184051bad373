using System;
using System.Collections;
using UnityEngine;

namespace Assets.Scripts.Framework.AssetService.Preloader
{
    /// <summary>
    /// The loading that must end before the game goes on after the update: it waits, frame by
    /// frame, until the loader has no loads in front (queued in the background at priority
    /// LoadPriority.Preprocess or above don't count), reports the progress, then calls back with
    /// true. The update flag, whether resources were updated, doesn't change that.
    /// </summary>
    public class Preloader : MonoBehaviour
    {
        private Loader.Loader _loader;

        public void Initialize(Loader.Loader loader)
        {
            _loader = loader;
        }

        public void Uninitialize()
        {
            StopAllCoroutines();
            _loader = null;
        }

        public void StartAfterUpdat(bool update, Action<bool> blockCompletedCallback, Action<float> progressCallback = null)
        {
            StartCoroutine(WaitLoader(blockCompletedCallback, progressCallback));
        }

        private IEnumerator WaitLoader(Action<bool> blockCompletedCallback, Action<float> progressCallback)
        {
            while (_loader != null && _loader.IsBusy)
            {
                if (progressCallback != null)
                {
                    progressCallback(0f);
                }
                yield return null;
            }
            if (progressCallback != null)
            {
                progressCallback(1f);
            }
            if (blockCompletedCallback != null)
            {
                blockCompletedCallback(_loader != null);
            }
        }
    }
}
