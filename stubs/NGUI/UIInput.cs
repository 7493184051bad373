// Stands in for NGUI: UIInput, an editable text shown by its label; setting the value runs onChange, Submit runs
// onSubmit. There is no keyboard: Type(text) is the stand-in's entry point for characters typed at the end of the value.
using System.Collections.Generic;
using UnityEngine;

public class UIInput : MonoBehaviour
{
    /// <summary>The input whose delegates are running.</summary>
    public static UIInput current;

    public UILabel label;
    public int characterLimit = 0;
    public List<EventDelegate> onSubmit = new List<EventDelegate>();
    public List<EventDelegate> onChange = new List<EventDelegate>();

    public delegate char OnValidate(string text, int charIndex, char addedChar);
    public delegate void OnCharacterLimit();

    /// <summary>Asked for each character typed; the character it gives back is added (0 drops it).</summary>
    public OnValidate onValidate;
    [SerializeField] protected string mValue;
    [SerializeField] protected string mDefaultText = "";

    /// <summary>The text shown while the value is empty.</summary>
    public string defaultText
    {
        get { return mDefaultText; }
        set { mDefaultText = value; UpdateLabel(); }
    }

    public string value
    {
        get { return mValue ?? ""; }
        set
        {
            if (value == null) value = "";
            if (characterLimit > 0 && value.Length > characterLimit) value = value.Substring(0, characterLimit);
            if (mValue == value) return;
            mValue = value;
            UpdateLabel();
            Run(onChange);
        }
    }

    public void Submit() { Run(onSubmit); }

    /// <summary>Types each character of text at the end of the value, as onValidate lets it (past the character
    /// limit nothing is added).</summary>
    public void Type(string text)
    {
        foreach (char typed in text)
        {
            char c = onValidate != null ? onValidate(value, value.Length, typed) : typed;
            if (c != '\0' && (characterLimit <= 0 || value.Length < characterLimit)) value = value + c;
        }
    }

    void Run(List<EventDelegate> list)
    {
        if (current != null) return;
        current = this;
        try { EventDelegate.Execute(list); }
        finally { current = null; }
    }

    protected void UpdateLabel()
    {
        if (label != null) label.text = string.IsNullOrEmpty(mValue) ? mDefaultText : mValue;
    }
}
