/*
 * Contracts for a state with lifecycle hooks, and for a listener with methods for before and after
 * a change between two uint state IDs.
 */
namespace Assets.Plugins.Common
{
    public interface IState
    {
        void InitializeState();
        void UninitializeState();

        string Name();

        void OnStateEnter(object usrData = null);
        void OnStateLeave();

        void OnStateOverride();
        void OnStateResume();
    }
    public interface IStateEvent
    {
        void OnStatePrevChange(uint sourceState, uint targetState);
        void OnStatePostChange(uint sourceState, uint targetState);
    } 
}
