/// <summary>Event tags GemService reports through GSDK.SetEvent.</summary>
public enum GemEventType
{
    APP_CRASH = 1,
}
