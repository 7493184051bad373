using Assets.Plugins.Common;

namespace AGE
{
    /// <summary>
    /// Keeps the actions being played. The built code only asks it to stop the actions of a name; playing them
    /// comes with the rest of the AGE runtime.
    /// </summary>
    public class ActionManager
    {
        private static ActionManager s_instance;

        private readonly ListView<Action> m_playingActions = new ListView<Action>();

        public static ActionManager Instance
        {
            get { return s_instance ?? (s_instance = new ActionManager()); }
        }

        /// <summary>
        /// Stops every playing action of that name and gives up its events.
        /// </summary>
        public void StopAction(string actionName)
        {
            for (int i = m_playingActions.Count - 1; i >= 0; i--)
            {
                if (m_playingActions[i].actionName == actionName)
                {
                    m_playingActions[i].Reset();
                    m_playingActions.RemoveAt(i);
                }
            }
        }
    }
}
