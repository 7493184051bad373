// Stand-in for the Wwise sound engine: the kinds of event callback, one bit each (a post asks for several with one mask).
public enum AkCallbackType
{
    AK_EndOfEvent = 0x1,
    AK_EndOfDynamicSequenceItem = 0x2,
    AK_Marker = 0x4,
    AK_Duration = 0x8,
    AK_MusicPlayStarted = 0x80,
    AK_MusicSyncBeat = 0x100,
    AK_MusicSyncBar = 0x200,
    AK_MusicSyncEntry = 0x400,
    AK_MusicSyncExit = 0x800,
    AK_MusicSyncGrid = 0x1000,
    AK_MusicSyncUserCue = 0x2000,
    AK_MusicSyncPoint = 0x4000,
    AK_MidiEvent = 0x10000,
}
