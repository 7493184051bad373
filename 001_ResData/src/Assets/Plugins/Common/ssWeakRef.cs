/*
 * Wraps a WeakReference typed as T; reading Target after the object is collected returns null and,
 * when a callback was given, passes the underlying WeakReference to it on every such read.
 */
using System;

namespace Assets.Plugins.Common
{
    public class ssWeakRef<T> where T : class
    {
        private WeakReference _internalRef;
        private ProcNullDelegate _procNullDelegate;

        public ssWeakRef(T target, ProcNullDelegate procNullDelegate = null)
        {
            _internalRef = new WeakReference(target);
            _procNullDelegate = procNullDelegate;
        }

		public T Target
        {
            get
            {
                if (_internalRef.Target != null)
                {
                    T ret = _internalRef.Target as T;
                    return ret;
                }
                else
                {
                    if (_procNullDelegate != null)
                    {
                        _procNullDelegate(_internalRef);
                    }

                    return null;
                }
            }
        }

        public bool IsValid
        {
            get
            {
                // Goes through Target, so checking a collected reference also fires the callback.
                return (Target != null);
            }
        }
    }
}
