// Stand-in of the pandora SDK: the SDK's entry object. Only the type is named by the files.
namespace com.tencent.pandora
{
    public class Pandora
    {
    }
}
