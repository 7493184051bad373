// Stand-in of the pandora SDK: the SDK's logger. Only the type is named by the files (its binding registers the type
// alone).
namespace com.tencent.pandora
{
    public class Logger
    {
    }
}
