using UnityEngine;

/// <summary>
/// The particle scaler of an effect, which MissileShoot is handed with its missile.
/// </summary>
public class ParticleScaler : MonoBehaviour
{
}
