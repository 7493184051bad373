// Stand-in for the BrivaNix (GCloud) SDK: its debug log helper, which the game only names in an alias.
namespace BrivaNix.Utils
{
    public static class DebugUtils
    {
    }
}
