// Stands in for the iTween tweening plug-in: only its ease type, which the game's MissileShoot keeps as a setting.
// No file calls iTween's tweens, so there are none here, and no ease is named.
public class iTween
{
    public enum EaseType
    {
    }
}
