// Stand-in of the pandora SDK: the connection to the SDK's broker server (there is none here: it connects nowhere). Only the type is named by the files.
namespace com.tencent.pandora
{
    public class BrokerSocket
    {
    }
}
