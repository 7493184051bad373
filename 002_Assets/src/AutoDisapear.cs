/*
 * Counts time from each enable and, once AliveTime has passed, deactivates the object. If
 * EnableFade is on and Awake found a UIWidget, it first fades the widget's alpha to zero. OnEnable
 * and OnDisable reset the timer and fade flag so that each activation starts fresh.
 */
using UnityEngine;

public class AutoDisapear : MonoBehaviour
{

    public float AliveTime = 2f;
    public bool EnableFade = true;

    [HideInInspector]
    private UIWidget _widget;
    [HideInInspector]
    private float _currentTime;
    [HideInInspector]
    private bool _fading = false;
    [HideInInspector]
    private float _fadeTime = 0.5f;

    void Awake()
    {
        _widget = GetComponent<UIWidget>();
    }

    void OnEnable()
    {
        _currentTime = 0f;
        _fading = false;
        if (_widget != null)
        {
            _widget.alpha = 1f;
        }
    }

    void OnDisable()
    {
        _currentTime = 0f;
        _fading = false;
    }

    public void Update()
    {
        _currentTime += Time.deltaTime;

        if (_currentTime >= AliveTime)
        {
            if (_fading && _widget != null)
            {
                _widget.alpha = 1f - Mathf.Min(1f, (_currentTime - AliveTime) / _fadeTime);
                // With AliveTime 2, alpha reaches 0 at 2.5 seconds and the object is deactivated
                // at 4. Alpha is then restored to 1 for the next activation.
                if (_currentTime >= AliveTime + AliveTime)
                {
                    this.gameObject.SetActive(false);
                    _widget.alpha = 1;
                }
            }
            else if (EnableFade && _widget != null)
            {
                _fading = true;
            }
            else
            {
                this.gameObject.SetActive(false);
            }
        }
    }
}
