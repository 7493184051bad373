using UnityEngine;

namespace Assets.Scripts.Framework.AudioService
{
    /// <summary>The Wwise listener: each frame it is put where the followed transform is.</summary>
    public class AudioListener
    {
        public Transform FollowTransform;

        public void Update()
        {
            if (FollowTransform == null)
            {
                return;
            }
            Vector3 position = FollowTransform.position;
            AkSoundEngine.SetListenerPosition(position.x, position.y, position.z);
        }
    }
}
