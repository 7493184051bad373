using UnityEngine;

/// <summary>
/// Simple helper script that converts regular spaces in the text (if any) to non-breaking spaces,
/// making it so UILabel does not wrap the text any more, but rather keeps it all on a single line.
/// </summary>
[RequireComponent(typeof(UILabel))]
public class NonBreakingSpaceTextComponent : MonoBehaviour
{
    protected UILabel label;

    /// <summary>
    /// U+00A0 renders as a space but is not treated as a wrap point.
    /// </summary>
    public static readonly string no_breaking_space = "\u00A0";

    void Start()
    {
        // Cache a reference to the UILabel component for faster lookups
        label = GetComponent<UILabel>();
    }

    void Update()
    {
        // If the label's text contains spaces, convert them to non-breaking spaces
        if (label && label.text.Contains(" "))
        {
            label.text = label.text.Replace(" ", no_breaking_space);
            label.MarkAsChanged();
        }
    }
}
