/*
 * Declares a parameterless void callback type named CrackHandler.
 */
namespace Assets.Plugins.Common.CryptoType
{
    public delegate void CrackHandler();
}
