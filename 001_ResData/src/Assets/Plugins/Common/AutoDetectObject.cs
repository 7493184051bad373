/*
 * Delegate shapes that pass a caller-owned value by ref, a pooled-object lifecycle contract, and a
 * callback that receives a WeakReference.
 */
using System;

namespace Assets.Plugins.Common
{
    /// <summary>
    /// With ref, each call edits the caller's TUserData in place, even when it is a struct.
    /// </summary>
    public delegate bool AcceptDelegateBreak<T, TUserData>(T data, ref TUserData userData);
    public delegate void AcceptDelegate<T, TUserData>(T data, ref TUserData userData);
    public delegate bool FindIfUserDataDelegate<T, TUserData>(T data, ref TUserData userData);
    public interface IAutoDetectPoolObject
    {
        object AutoDetectRef { get; set; }
        void PoolConstructor();
        void PoolCreate(object param1 = null, object param2 = null);
        void PoolDestroy();
        void PoolDestructor();
    }
    public delegate void ProcNullDelegate(WeakReference internalRef);
}
