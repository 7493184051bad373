// Stand-in for the BrivaNix (GCloud) Tdir server-list SDK: makes the Tdir client.
namespace BrivaNix
{
    public static class TdirFactory
    {
        public static ITdir CreateInstance()
        {
            return new Tdir();
        }
    }
}
