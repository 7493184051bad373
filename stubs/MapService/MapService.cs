// Stand-in of the native view layer (the SDK's MapService) that draws the UnityKit views on the device: it draws
// nothing. SendAction keeps, for each view id, the target type and the last method it was sent, decoded with the JCE
// stand-in (GetTargetType, GetMethod); ReceiveAction is the entry point for the native side's callbacks: it raises
// onReceiveActionEvent with the callback's bytes. It builds into Assembly-CSharp, beside the UnityKit messages.
using System;
using System.Collections.Generic;
using UnityKit;
using Wup.Jce;

namespace Brivanix.Map
{
    public class MapService
    {
        private static MapService s_instance;

        private readonly Dictionary<int, int> m_targetTypes = new Dictionary<int, int>();
        private readonly Dictionary<int, JceStruct> m_methods = new Dictionary<int, JceStruct>();

        public event OnReceiveActionHandle onReceiveActionEvent;

        public static MapService Instance
        {
            get
            {
                if (s_instance == null)
                {
                    s_instance = new MapService();
                }
                return s_instance;
            }
        }

        /// <summary>The first targetLength bytes of target are a UKTarget, the first methodLength of method its
        /// view's method (UKSceneMethod, UKPageMethod, UKButtonMethod, ... by the target type).</summary>
        public void SendAction(byte[] target, int targetLength, byte[] method, int methodLength)
        {
            UKTarget uktarget = new UKTarget();
            uktarget.ReadFrom(new JceInputStream(Head(target, targetLength)));
            JceStruct ukmethod = (JceStruct)Activator.CreateInstance(MethodType((UKTargetType)uktarget.targetType));
            ukmethod.ReadFrom(new JceInputStream(Head(method, methodLength)));
            m_targetTypes[uktarget.targetID.val] = uktarget.targetType;
            m_methods[uktarget.targetID.val] = ukmethod;
        }

        /// <summary>The target type last sent for the view id, or -1.</summary>
        public int GetTargetType(int id)
        {
            int type;
            return m_targetTypes.TryGetValue(id, out type) ? type : -1;
        }

        /// <summary>The last method sent for the view id, or null.</summary>
        public JceStruct GetMethod(int id)
        {
            JceStruct method;
            return m_methods.TryGetValue(id, out method) ? method : null;
        }

        public void ReceiveAction(byte[] action, byte[] parameter)
        {
            if (onReceiveActionEvent != null)
            {
                onReceiveActionEvent(action, parameter);
            }
        }

        private static byte[] Head(byte[] buffer, int length)
        {
            byte[] head = new byte[length];
            Array.Copy(buffer, head, length);
            return head;
        }

        private static Type MethodType(UKTargetType type)
        {
            switch (type)
            {
                case UKTargetType.Scene: return typeof(UKSceneMethod);
                case UKTargetType.Page: return typeof(UKPageMethod);
                case UKTargetType.Label: return typeof(UKLabelMethod);
                case UKTargetType.Button: return typeof(UKButtonMethod);
                case UKTargetType.ImageView: return typeof(UKImageViewMethod);
                case UKTargetType.LoadingView: return typeof(UKLoadingViewMethod);
                case UKTargetType.MapView: return typeof(UKMapViewMethod);
                case UKTargetType.TableView: return typeof(UKTableViewMethod);
                case UKTargetType.TextBox: return typeof(UKTextBoxMethod);
                case UKTargetType.CheckBox: return typeof(UKCheckBoxMethod);
                case UKTargetType.ViewGroup: return typeof(UKViewGroupMethod);
            }
            throw new ArgumentException("unknown target type " + type);
        }
    }
}
