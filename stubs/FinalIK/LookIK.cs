// Stands in for the inverse-kinematics plug-in's look-at solver: a component the character adapter adds and removes;
// there is no skeleton to turn, so it holds nothing.
using UnityEngine;

public class LookIK : MonoBehaviour
{
}
