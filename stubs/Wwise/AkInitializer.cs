// Stand-in for the Wwise sound engine: the component that starts the engine and, each frame, hands the callbacks that
// are due to the game. It keeps the language set on it; there is no audio device, so no memory is used.
public class AkInitializer : UnityEngine.MonoBehaviour
{
    public string language = "English(US)";

    public uint TotalMemUsed
    {
        get { return 0; }
    }

    private void Awake()
    {
        AkSoundEngine.Init();
        AkSoundEngine.SetCurrentLanguage(language);
    }

    private void LateUpdate()
    {
        AkCallbackManager.PostCallbacks();
    }
}
