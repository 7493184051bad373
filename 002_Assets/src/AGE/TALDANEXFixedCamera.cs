using UnityEngine;

/// <summary>
/// The fixed camera; CanMove says whether it may follow input now (AGE events switch it off for a
/// while).
/// </summary>
public class TALDANEXFixedCamera : MonoBehaviour
{
    public static bool CanMove = true;
}
