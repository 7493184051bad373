// Stand-in of the video-player plugin's player component: keeps its settings; there is no decoder, nothing is played.
using UnityEngine;

public class MediaPlayerCtrl : MonoBehaviour
{
    public enum MEDIAPLAYER_ERROR
    {
        MEDIAPLAYER_ERROR_UNKNOWN = 1,
        MEDIAPLAYER_ERROR_SERVER_DIED = 100,
    }

    public static bool MultiThreadedRendering;
}
