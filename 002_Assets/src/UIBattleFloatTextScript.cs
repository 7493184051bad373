using UnityEngine;

/// <summary>
/// The battle's floating text; the built code names only the delegate it calls when a text has finished showing.
/// </summary>
public class UIBattleFloatTextScript : MonoBehaviour
{
    public delegate void CompleteDelegate(UIBattleFloatTextScript script);
}
