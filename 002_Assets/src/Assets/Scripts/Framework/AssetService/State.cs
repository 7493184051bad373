namespace Assets.Scripts.Framework.AssetService
{
    /// <summary>
    /// Values of CSingleton.SingletonState, which is a plain int.
    /// </summary>
    public static class State
    {
        public const int Uninitialized = 0;
    }
}
