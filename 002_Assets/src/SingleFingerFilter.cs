using UnityEngine;
using XLua;
 
public class SingleFingerFilter : ITouchFilter
{
    public SingleFingerFilter(Finger finger)
    {
        _finger = finger;
        _fingerList.Add(finger);
    }

    public Finger Finger
    {
        get
        {
            return _finger;
        }
    }

    /// <summary>
    /// Always returns one of two lists owned by this filter, the same instances on every call.
    /// Callers must not modify them. The finger match is by reference.
    /// </summary>
    public IFingerList Apply(IFingerList touches)
    {
        // Find the single finger in the input list (assumes the single finger is still available, otherwise gesture would have been cancelled)
        int count = touches.Count;
        for (int i = 0; i < count; i++)
        {
            Finger finger = touches[i];
            if (finger == Finger)
            {
                // Apply filter
                return _fingerList;
            }
        }

        // We never found the finger in the input list, so just filter everything out
        return _emptyList;
    }

    readonly FingerList _emptyList = new FingerList();
    readonly Finger _finger;
    readonly FingerList _fingerList = new FingerList();
}
