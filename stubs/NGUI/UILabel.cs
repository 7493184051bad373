// Stands in for NGUI: UILabel, a widget showing text; it keeps the text and its style (no glyphs are drawn).
using UnityEngine;

public class UILabel : UIWidget
{
    public enum Effect
    {
        None,
        Shadow,
        Outline,
        Outline8,
    }

    public enum Overflow
    {
        ShrinkContent,
        ClampContent,
        ResizeFreely,
        ResizeHeight,
    }

    [SerializeField] string mText = "";
    [SerializeField] UIFont mFont;
    [SerializeField] int mFontSize = 16;
    [SerializeField] Overflow mOverflow = Overflow.ShrinkContent;
    [SerializeField] Effect mEffectStyle = Effect.None;
    [SerializeField] Color mEffectColor = Color.black;
    [SerializeField] bool mApplyGradient = false;
    [SerializeField] Color mGradientTop = Color.white;
    [SerializeField] Color mGradientBottom = new Color(0.7f, 0.7f, 0.7f);
    [SerializeField] int mGradientExtNum = 0;

    public string text
    {
        get { return mText; }
        set { if (value == null) value = ""; if (mText != value) { mText = value; MarkAsChanged(); } }
    }

    public UIFont bitmapFont
    {
        get { return mFont; }
        set { if (mFont != value) { mFont = value; MarkAsChanged(); } }
    }

    public int fontSize { get { return mFontSize; } set { if (mFontSize != value) { mFontSize = value; MarkAsChanged(); } } }
    public Overflow overflowMethod { get { return mOverflow; } set { if (mOverflow != value) { mOverflow = value; MarkAsChanged(); } } }
    public Effect effectStyle { get { return mEffectStyle; } set { if (mEffectStyle != value) { mEffectStyle = value; MarkAsChanged(); } } }
    public Color effectColor { get { return mEffectColor; } set { if (mEffectColor != value) { mEffectColor = value; MarkAsChanged(); } } }
    public bool applyGradient { get { return mApplyGradient; } set { if (mApplyGradient != value) { mApplyGradient = value; MarkAsChanged(); } } }
    public Color gradientTop { get { return mGradientTop; } set { if (mGradientTop != value) { mGradientTop = value; MarkAsChanged(); } } }
    public Color gradientBottom { get { return mGradientBottom; } set { if (mGradientBottom != value) { mGradientBottom = value; MarkAsChanged(); } } }

    /// <summary>The game's count of extra gradient colours.</summary>
    public int GradientExtNum { get { return mGradientExtNum; } set { if (mGradientExtNum != value) { mGradientExtNum = value; MarkAsChanged(); } } }

    public override Material material { get { return mFont != null ? mFont.material : null; } }

    [SerializeField] float mSpacingY = 0f;
    [SerializeField] int mMaxLineCount = 0;
    public float spacingY { get { return mSpacingY; } set { if (mSpacingY != value) { mSpacingY = value; MarkAsChanged(); } } }
    public int maxLineCount { get { return mMaxLineCount; } set { if (mMaxLineCount != value) { mMaxLineCount = value; MarkAsChanged(); } } }

    // The layout the label had before a language's layout was applied.
    LanguagesLabelConfig.LanguagesLabelData? mDefaultLanguagesData;

    /// <summary>Lays the label out as the current language's data says (LanguagesLabelConfig).</summary>
    public void ApplyLanguagesData(LanguagesLabelConfig.LanguagesLabelData data)
    {
        if (mDefaultLanguagesData == null)
        {
            LanguagesLabelConfig.LanguagesLabelData current = new LanguagesLabelConfig.LanguagesLabelData(new Vector2(width, height));
            current.EnOverflow = (int)overflowMethod;
            current.EnPivot = (int)pivot;
            current.EnFontSize = fontSize;
            current.EnSpacingY = spacingY;
            current.EnMaxLine = maxLineCount;
            current.EnLocalPosition = cachedTransform.localPosition;
            current.EnValid = true;
            mDefaultLanguagesData = current;
        }
        if (!data.EnValid) return;
        overflowMethod = (Overflow)data.EnOverflow;
        pivot = (Pivot)data.EnPivot;
        fontSize = data.EnFontSize;
        spacingY = data.EnSpacingY;
        maxLineCount = data.EnMaxLine;
        SetDimensions((int)data.ShrinkSizeX, (int)data.ShrinkSizeY);
        cachedTransform.localPosition = data.EnLocalPosition;
    }

    /// <summary>No layout for the current language: the label goes back to its own.</summary>
    public void ApplyLanguagesNoData()
    {
        if (mDefaultLanguagesData != null) ApplyLanguagesData(mDefaultLanguagesData.Value);
    }

    public delegate void ClickThroughHandler(string content, Vector2 touchRelativePos, Vector2 labelTgPixelPos, Vector2 labelSize, UIWidget.Pivot pivot);
    public delegate string ModifierFunc(string s);

    /// <summary>The game's click-through: told when a label lets a click on its text pass on (the stand-in has no
    /// label click-through, so it is not raised).</summary>
    public static event ClickThroughHandler sendClickThroughEvent;

    [SerializeField] Font mTrueTypeFont;
    [SerializeField] Object mAmbigiousFont;
    [SerializeField] NGUIText.Alignment mAlignment = NGUIText.Alignment.Automatic;
    [SerializeField] Vector2 mEffectDistance = Vector2.one;

    public Font trueTypeFont { get { return mTrueTypeFont; } set { if (mTrueTypeFont != value) { mTrueTypeFont = value; MarkAsChanged(); } } }
    /// <summary>The font, bitmap (a UIFont) or dynamic (a Font).</summary>
    public Object ambigiousFont
    {
        get { return mFont != null ? (Object)mFont : (mTrueTypeFont != null ? (Object)mTrueTypeFont : mAmbigiousFont); }
        set { bitmapFont = value as UIFont; trueTypeFont = value as Font; mAmbigiousFont = value; }
    }
    public NGUIText.Alignment alignment { get { return mAlignment; } set { if (mAlignment != value) { mAlignment = value; MarkAsChanged(); } } }
    public Vector2 effectDistance { get { return mEffectDistance; } set { if (mEffectDistance != value) { mEffectDistance = value; MarkAsChanged(); } } }

    /// <summary>Anchors would move the label to its anchor targets; the stand-in's labels have none.</summary>
    public void UpdateAnchors() { }
}
