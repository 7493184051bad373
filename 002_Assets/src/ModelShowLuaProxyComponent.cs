/*
 * Routes widget events to the callbacks held in the parent's ShowParam: a target tap runs
 * tapCallback, a finished performance runs playshowCallback, and a load runs the model-switch
 * callbacks. Each callback is skipped when it is null, and other events are ignored.
 */
using Assets.Scripts.Framework.UI;

public class ModelShowLuaProxyComponent : ModelShowComponentBase
{
    public ModelShowLuaProxyComponent(UIModelShowWidget parent) : base(parent)
    {
    }

    public override void OnEvent(ModelShowEvent evt, object args)
    {
        switch (evt)
        {
            case ModelShowEvent.MSE_OnPerformed:
                OnPerformed();
                break;
            case ModelShowEvent.MSE_OnLoaded:
                OnLoaded();
                break;
            case ModelShowEvent.MSE_OnTapTarget:
                OnTap();
                break;
            default:
                break;
        }
    }

    private void OnTap()
    {
        if (_parent.ShowParam.tapCallback != null)
        {
            EventDelegate.Execute(_parent.ShowParam.tapCallback);
        }
    }

    private void OnLoaded()
    {
        if (_parent.ShowParam.modelSwitchCallback != null)
        {
            EventDelegate.Execute(_parent.ShowParam.modelSwitchCallback);
        }

        // The post callback runs after modelSwitchCallback, so it sees whatever that callback has
        // set up.
        if (_parent.ShowParam.modelSwitchPostCallback != null)
        {
            EventDelegate.Execute(_parent.ShowParam.modelSwitchPostCallback);
        }
    }

    private void OnPerformed()
    {
        if (_parent.ShowParam.playshowCallback != null)
        {
            EventDelegate.Execute(_parent.ShowParam.playshowCallback);
        }
    }
}
