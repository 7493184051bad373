/*
 * Exposes the runtime materials of every NcEffectBehaviour under this object, inactive children
 * included, as one flat array. Awake gathers the behaviours once; each GetMaterials call sums
 * their runtime material counts and rebuilds the cached array only when that total changes,
 * otherwise returning the previous array.
 */
using UnityEngine;

namespace Assets.Scripts.Framework.UI.MaterialAdapter
{
    public class UINcEffectMaterialAdapter : UIMaterialAdapter
    {
        private NcEffectBehaviour[] _ncUvEffect;
        private Material[] _cacheMaterials;

        public override Material[] GetMaterials()
        {
            // Null before Awake has run or after OnDestroy, so callers get null rather than an
            // empty array.
            if (_ncUvEffect == null)
            {
                return null;
            }
            int count = 0;
            for (int i = 0; i < _ncUvEffect.Length; i++)
            {
                count += _ncUvEffect[i].GetRuntimeMaterialCount();
            }
            // A total equal to last time returns the old array unchanged, even if the material
            // objects behind it differ.
            if (_cacheMaterials == null || count != _cacheMaterials.Length)
            {
                _cacheMaterials = new Material[count];
                int cacheIndex = 0;
                for (int i = 0; i < _ncUvEffect.Length; i++)
                {
                    var list = _ncUvEffect[i].RuntimeMaterials;
                    if (list != null)
                    {
                        for (int j = 0; j < list.Count; j++)
                        {
                            if (cacheIndex < _cacheMaterials.Length)
                            {
                                _cacheMaterials[cacheIndex++] = list[j];
                            }
                        }
                    }
                }
            }
            return _cacheMaterials;
        }

        private void Awake()
        {
            _ncUvEffect = GetComponentsInChildren<NcEffectBehaviour>(true);
        }

        private void OnDestroy()
        {
            _ncUvEffect = null;
            _cacheMaterials = null;
        }
    }

}
