// Part of the stand-in of the Unity engine: the Mecanim animator component; nothing is animated.
namespace UnityEngine
{
    public class Animator : Behaviour
    {
        public void Play(string stateName, int layer, float normalizedTime) { }
    }
}
