// Stand-in for the Wwise sound engine: the component that shuts the engine down with the object it sits on.
public class AkTerminator : UnityEngine.MonoBehaviour
{
    private void OnDestroy()
    {
        AkSoundEngine.Term();
    }
}
