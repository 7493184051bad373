// Stand-in of the video-player plugin's full-screen player: keeps the file and play state it is given; there is no
// decoder, so a movie plays for one frame after it has started (longer while it is paused) and nothing is shown.
using System;
using System.Collections;
using UnityEngine;

public class MediaPlayerFullScreenCtrl : MonoBehaviour
{
    private string m_FileName;
    private bool m_Playing;
    private bool m_Paused;

    /// <summary>Starts the movie (calls realStartCallBack once it has started) and ends when it has played out.</summary>
    public IEnumerator PlayCoroutine(string fileName, Action realStartCallBack, bool loop)
    {
        m_FileName = fileName;
        m_Playing = true;
        m_Paused = false;
        yield return null;
        if (realStartCallBack != null)
        {
            realStartCallBack();
        }
        // No frames to show: the movie is over a frame after it has started, unless it is paused.
        do
        {
            yield return null;
        }
        while (m_Paused);
        m_Playing = false;
    }

    public void Pause() { m_Paused = m_Playing; }
    public void Resume() { m_Paused = false; }
    public void Stop() { m_Playing = false; m_Paused = false; }
    public void UnLoad() { Stop(); m_FileName = null; }
}
