using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A switch whose front sprite slips to one end of its background: a click turns CurrentStatus over
/// and runs onClick. When on, FrontSlip sits at the active end (the left one when isLeftActive) and
/// Background takes ActiveBGColor; when off, the other end and UnActiveBGColor. Resize lays both
/// sprites out at Width by Height.
/// </summary>
public class UISlipSwitchButton : MonoBehaviour
{
    public List<EventDelegate> onClick = new List<EventDelegate>();
    public UISprite FrontSlip;
    public UISprite Background;
    public float Width = 100f;
    public float Height = 40f;
    public bool isLeftActive = true;
    public bool CurrentStatus;
    public Color ActiveBGColor = Color.white;
    public Color UnActiveBGColor = new Color(0.5f, 0.5f, 0.5f, 1f);

    void Start()
    {
        Resize();
    }

    void OnClick()
    {
        SetStatus(!CurrentStatus);
        EventDelegate.Execute(onClick);
    }

    /// <summary>
    /// The background takes the whole size and the front sprite a square of the height.
    /// </summary>
    public void Resize()
    {
        if (Background != null)
        {
            Background.SetDimensions(Mathf.RoundToInt(Width), Mathf.RoundToInt(Height));
        }
        if (FrontSlip != null)
        {
            FrontSlip.SetDimensions(Mathf.RoundToInt(Height), Mathf.RoundToInt(Height));
        }
        SetStatus(CurrentStatus);
    }

    public void SetStatus(bool status)
    {
        CurrentStatus = status;
        if (FrontSlip != null)
        {
            float end = (Width - Height) * 0.5f;
            FrontSlip.transform.localPosition = new Vector3(status == isLeftActive ? -end : end, 0f, 0f);
        }
        if (Background != null)
        {
            Background.color = status ? ActiveBGColor : UnActiveBGColor;
        }
    }
}
