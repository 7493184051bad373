// Stands in for the finger-gesture library: the list of fingers a FingerGesture reports as down this frame.
// (This folder builds into Assembly-CSharp, beside the game's Finger and FingerGesture it works on.)
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class FingerList : IFingerList
{
    private readonly List<Finger> m_Fingers = new List<Finger>();

    public Finger this[int index] { get { return m_Fingers[index]; } }
    public int Count { get { return m_Fingers.Count; } }

    public void Add(Finger finger) { m_Fingers.Add(finger); }
    public void Clear() { m_Fingers.Clear(); }

    public Vector2 GetAveragePosition()
    {
        Vector2 sum = Vector2.zero;
        foreach (Finger f in m_Fingers) sum += f.Position;
        return m_Fingers.Count > 0 ? sum / m_Fingers.Count : sum;
    }

    public Vector2 GetAveragePreviousPosition()
    {
        Vector2 sum = Vector2.zero;
        foreach (Finger f in m_Fingers) sum += f.PreviousPosition;
        return m_Fingers.Count > 0 ? sum / m_Fingers.Count : sum;
    }

    public float GetAverageDistanceFromStart()
    {
        float sum = 0f;
        foreach (Finger f in m_Fingers) sum += f.DistanceFromStart;
        return m_Fingers.Count > 0 ? sum / m_Fingers.Count : 0f;
    }

    /// <summary>The finger that went down first (earliest StartTime); null for an empty list.</summary>
    public Finger GetOldest()
    {
        Finger oldest = null;
        foreach (Finger f in m_Fingers)
            if (oldest == null || f.StartTime < oldest.StartTime) oldest = f;
        return oldest;
    }

    public IEnumerator<Finger> GetEnumerator() { return m_Fingers.GetEnumerator(); }
    IEnumerator IEnumerable.GetEnumerator() { return m_Fingers.GetEnumerator(); }
}
