// Stand-in of the pandora SDK: the player's data handed to the SDK. Only the type is named by the files.
namespace com.tencent.pandora
{
    public class UserData
    {
    }
}
