// Stand-in of the video-player plugin's player component: keeps its settings; there is no decoder, nothing is played.
using UnityEngine;

public class MediaPlayerCtrl : MonoBehaviour
{
    public enum MEDIAPLAYER_ERROR
    {
    }

    public static bool MultiThreadedRendering;
}
