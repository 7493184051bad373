using System.Collections.Generic;
using UnityEngine;

namespace Assets.Scripts.Framework.GFX
{
    /// <summary>
    /// Keeps one set of shader uniforms a float-text blood type, made on first request and shared after, so
    /// every number of one type draws with the same emitter values.
    /// </summary>
    public static class tempUniformBinder
    {
        private static readonly Dictionary<BattleFloatTextConfig.BloodType, MaterialPropertyBlock> _emitters =
            new Dictionary<BattleFloatTextConfig.BloodType, MaterialPropertyBlock>();

        public static MaterialPropertyBlock GetGpuEmitter(BattleFloatTextConfig.BloodType type)
        {
            MaterialPropertyBlock emitter;
            if (!_emitters.TryGetValue(type, out emitter))
            {
                emitter = new MaterialPropertyBlock();
                emitter.SetFloat("_BloodType", (float)type);
                _emitters[type] = emitter;
            }
            return emitter;
        }
    }
}
