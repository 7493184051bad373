/*
 * Model display events and display types, each numbered by position from 0.
 */
namespace Assets.Scripts.Framework.UI
{
    public enum ModelShowEvent
    {
        MSE_OnTap = 0,
        MSE_OnTapTarget,
        MSE_OnDrag,
        MSE_OnStartLoad,
        MSE_OnLoaded,
        MSE_OnPerformed,
        MSE_OnHide,
        MSE_OnUpdate,
        MSE_OnPlayShowTime,
        MSE_OnRotate,
        MSE_OnPlayEffect,
        /// <summary>
        /// MSE_OnDisable is 11, the last event; inserting any event above it changes its value.
        /// </summary>
        MSE_OnDisable,
    }

    public enum ModelShowType
    {
        ModelShowType_HeroUp = 0,
        ModelShowType_Custom,
    }
}
