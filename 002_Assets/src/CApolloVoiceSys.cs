using BrivaNix.GVoice;

/// <summary>
/// The voice system as Lua sees it: SysInitial takes the voice engine, which CallApolloVoiceSDK hands out, and
/// GetApolloVoiceFileID answers the id of the voice file the system holds.
/// </summary>
public class CApolloVoiceSys
{
    private IGCloudVoiceEngine m_Engine;
    private string m_FileID;

    public IGCloudVoiceEngine CallApolloVoiceSDK
    {
        get { return m_Engine; }
    }

    public void SysInitial()
    {
        m_Engine = BrivaNixVoice.GetEngine();
    }

    /// <summary>
    /// NeedInit before SysInitial; else Succ, with the file id (null while there is none).
    /// </summary>
    public int GetApolloVoiceFileID(out string fileId)
    {
        fileId = m_FileID;
        return (int)(m_Engine == null ? ErrorNo.NeedInit : ErrorNo.Succ);
    }
}
