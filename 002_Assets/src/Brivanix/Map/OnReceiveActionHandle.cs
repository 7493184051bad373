namespace Brivanix.Map
{
   /// <summary>
   /// A callback from the native view layer: the serialized UKCallbackTarget and the callback's data.
   /// </summary>
   public delegate void OnReceiveActionHandle(byte[] action, byte[] parameter);
}
