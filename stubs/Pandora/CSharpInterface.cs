// Stand-in of the pandora SDK: the class its Lua calls the game's C# side through. Only the type is named by the files
// (its binding registers the type alone).
namespace com.tencent.pandora
{
    public class CSharpInterface
    {
    }
}
