/*
 * Callback signature that pairs a load sequence ID with an integer result code.
 */
namespace Assets.Scripts.Framework.ModelService
{
    public delegate void OnLoadModelCompletedDelegate(int sequenceId, int result);
}
