// Part of the stand-in of the Unity engine: a component that can be enabled and disabled.
namespace UnityEngine
{
    public class Behaviour : Component
    {
        private bool m_Enabled = true;

        /// <summary>Enabling or disabling a MonoBehaviour on an active object runs OnEnable or OnDisable.</summary>
        public bool enabled
        {
            get { return m_Enabled; }
            set
            {
                if (m_Enabled == value) return;
                m_Enabled = value;
                MonoBehaviour mb = this as MonoBehaviour;
                if ((object)mb == null || m_Destroyed || !gameObject.activeInHierarchy) return;
                if (value) mb.Activate();
                else mb.Deactivate(false);
            }
        }
    }
}
