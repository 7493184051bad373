// Stand-in for the BrivaNix (GCloud) SDK: the base of its services.
namespace BrivaNix
{
    public interface IServiceBase
    {
    }
}
