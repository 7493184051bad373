// Stand-in for the BrivaNix (GCloud) SDK: the base of the values the SDK passes across its native boundary.
namespace BrivaNix
{
    public abstract class ApolloBufferBase
    {
    }
}
