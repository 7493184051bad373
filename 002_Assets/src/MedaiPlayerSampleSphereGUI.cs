/*
 * Unity component that only exposes a MediaPlayerCtrl reference in the Inspector.
 */
using UnityEngine;

public class MedaiPlayerSampleSphereGUI : MonoBehaviour {

    public MediaPlayerCtrl scrMedia;
}
