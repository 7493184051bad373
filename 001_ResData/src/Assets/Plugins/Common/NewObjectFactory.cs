/*
 * Implements IObjectFactory<I> by building a new T on each request, and DestroyObject does
 * nothing.
 */
namespace Assets.Plugins.Common
{
    public class NewObjectFactory<T, I> : IObjectFactory<I>
        where T : I, new()
    {
        public NewObjectFactory()
        {
        }

        public I CreateObject()
        {
            T o = default(T);
            // For reference types the default is null, so a new T is built.
            return (o == null) ? new T() : o;
        }

        public void DestroyObject(I o)
        {
        }
    }
}
