/*
 * Callback contract receiving a path with type, mode and status codes.
 */
namespace Assets.Plugins.Resource
{
    public interface IResourceObserver
    {
        void OnResourceObserver(string path, int type, int mode, int status);
    }
}
