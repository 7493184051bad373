// Stand-in of the pandora SDK: the settings the SDK fetches from its server. Only the type is named by the files.
namespace com.tencent.pandora
{
    public class RemoteConfig
    {
    }
}
