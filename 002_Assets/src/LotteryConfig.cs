using UnityEngine;

/// <summary>
/// Sky coordinates for the lottery's star globe (LotteryLaunchHud): a longitude in degrees as right
/// ascension in hours, minutes and seconds (15 degrees an hour), a latitude as declination in
/// degrees, arcminutes and arcseconds. Each part is whole; the sign stays on the first.
/// </summary>
public static class LotteryConfig
{
    public static Vector3 ConvertLongitudeToRa(float longitude)
    {
        return Sexagesimal(longitude / 15f);
    }

    public static Vector3 ConvertLatitudeToDec(float latitude)
    {
        return Sexagesimal(latitude);
    }

    private static Vector3 Sexagesimal(float value)
    {
        int seconds = Mathf.RoundToInt(Mathf.Abs(value) * 3600f);
        float sign = value < 0f ? -1f : 1f;
        return new Vector3(sign * (seconds / 3600), seconds / 60 % 60, seconds % 60);
    }
}
