namespace Assets.Plugins.Common
{
    /// <summary>
    /// An object that lives in a pool: the pool calls OnUse when it hands the object out and
    /// OnRelease when it takes it back; Release gives the object back to the pool it came from.
    /// </summary>
    public class PooledClassObject
    {
        public IObjPoolCtrl holder;

        public virtual void OnUse()
        {
        }

        public virtual void OnRelease()
        {
        }

        public void Release()
        {
            if (holder != null)
            {
                holder.Release(this);
            }
            else
            {
                OnRelease();
            }
        }
    }
}
