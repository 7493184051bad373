/*
 * Drives a camera along Bezier paths. Each track holds a position path and a look-at path for
 * moving into a shot, and another pair for moving out. PlayCameraMove accepts a move only when
 * CanPlay allows it. Update then samples both paths of the chosen direction by elapsed time each
 * frame, until both report they are finished.
 */
using UnityEngine;

[System.Serializable]
public class CameraTrackData
{
    public BezierCurvePath FadeIn;
    public BezierCurvePath FadeOut;
    public BezierCurvePath LookAtIn;
    public BezierCurvePath LookAtOut;
}

/// <summary>
/// 相机沿贝塞尔曲线轨迹移动，同时按曲线调整注视点
/// </summary>
public class CameraCurveMove : MonoBehaviour
{
    public CameraTrackData[] Tracks;
    public Camera TargetCamera;
    private int _currentTrackID = 0;
    private bool _isInAnimation = false;
    /// <summary>
    /// Starts false with track 0, so the first accepted move must be a fade-in.
    /// </summary>
    private bool _isFadeIn = false;
    private float _animTime = 0f;

    public int GetCurrentTrackID()
    {
        return _currentTrackID;
    }

    public bool IsPlaying()
    {
        return _isInAnimation;
    }

    /// <summary>
    /// 是否允许直接动画播放，trackIndex：效果类型索引，isFadeIn：动画是否为向此镜头移动
    /// </summary>
    public bool CanPlay(int trackIndex, bool isFadeIn)
    {
        // Moves must alternate into and out of one track, and nothing starts while a move is
        // running. For example, after PlayCameraMove(2, true), CanPlay(3, true) is refused. Once a
        // fade-out of track 2 has played, a fade-in to any track is allowed.
        if (_currentTrackID == trackIndex && isFadeIn == _isFadeIn)
            return false;

        if (_isFadeIn && _currentTrackID != trackIndex)
            return false;

        if (!_isFadeIn && !isFadeIn)
            return false;

        if (_isInAnimation)
            return false;
        return true;
    }

    /// <summary>
    /// 相机效果播放，trackIndex：效果类型索引，isFadeIn：动画是否为向此镜头移动
    /// </summary>
    public bool PlayCameraMove(int trackIndex, bool isFadeIn)
    {
        if (!CanPlay(trackIndex, isFadeIn))
            return false;

        _isInAnimation = true;
        _isFadeIn = isFadeIn;
        _currentTrackID = trackIndex;
        _animTime = 0f;
        return true;
    }

    void Update()
    {
        // With an out-of-range track index, no path is sampled, so _isInAnimation stays set and
        // CanPlay keeps refusing new moves.
        if (_isInAnimation && (_currentTrackID < Tracks.Length && _currentTrackID >= 0))
        {
            _animTime += Time.deltaTime;
            CameraTrackData data = Tracks[_currentTrackID];

            Vector3 animPos = Vector3.zero;
            Vector3 animLookat = Vector3.zero;
            int index = 0;
            bool isFinished = false;
            if (_isFadeIn)
            {
                animPos = data.FadeIn.GetPosition(_animTime, out index, out isFinished);
                bool lookatFinished = false;
                animLookat = data.LookAtIn.GetPosition(_animTime, out index, out lookatFinished);
                // The move ends only when both the position path and the look-at path are
                // finished.
                isFinished &= lookatFinished;
            }
            else
            {
                animPos = data.FadeOut.GetPosition(_animTime, out index, out isFinished);
                bool lookatFinished = false;
                animLookat = data.LookAtOut.GetPosition(_animTime, out index, out lookatFinished);
                isFinished &= lookatFinished;
            }

            var cameraTransform = TargetCamera.transform;
            cameraTransform.position = animPos;
            cameraTransform.LookAt(animLookat);
            if (isFinished)
            {
                _isInAnimation = false;
            }
        }
    }
}
