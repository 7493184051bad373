// Stand-in for the Wwise sound engine: a source given by the game when an event is posted; the stand-in plays nothing from it.
public class AkExternalSourceInfo
{
    public uint iExternalSrcCookie;
    public uint idCodec;
    public string szFile;
    public uint uiMemorySize;
}
