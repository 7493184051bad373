// Part of the stand-in of the Unity engine: the cloning behind Object.Instantiate.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
    /// <summary>A GameObject is cloned with its children and components; the components' serialized fields are
    /// copied as Unity does, references into the cloned tree pointing at the clones.</summary>
    internal static class Cloner
    {
        private const int MaxDepth = 10;

        internal static Object Instantiate(Object original, bool posed, Vector3 position, Quaternion rotation)
        {
            if (!original) throw new ArgumentException("The Object you want to instantiate is null.");
            Dictionary<object, object> map = new Dictionary<object, object>(ReferenceEqualityComparer.Instance);
            GameObject source = original as GameObject ?? (original is Component ? ((Component)original).gameObject : null);
            if (source == null)
            {
                Object copy = (Object)CloneWithFields(original, original.GetType(), map, 0);
                copy.name = original.name + "(Clone)";
                if (copy is ScriptableObject)
                {
                    Messages.Send(copy, "Awake", null);
                    Messages.Send(copy, "OnEnable", null);
                }
                return copy;
            }
            List<KeyValuePair<GameObject, bool>> activeStates = new List<KeyValuePair<GameObject, bool>>();
            GameObject root = CloneTree(source, map, activeStates);
            foreach (KeyValuePair<object, object> pair in new List<KeyValuePair<object, object>>(map))
                if (pair.Key is Component && !(pair.Key is Transform))
                    CopyFields(pair.Key, pair.Value, pair.Key.GetType(), map, 0);
            root.name = source.name + "(Clone)";
            Transform t = root.transform;
            if (posed)
            {
                t.localPosition = position;
                t.localRotation = rotation;
            }
            else
            {
                t.localPosition = source.transform.position;
                t.localRotation = source.transform.rotation;
                t.localScale = source.transform.lossyScale;
            }
            foreach (KeyValuePair<GameObject, bool> state in activeStates) state.Key.m_ActiveSelf = state.Value;
            if (root.activeInHierarchy) root.OnHierarchyActiveChanged(true);
            return (Object)map[original];
        }

        // New GameObjects (inactive until the clone is complete) and components, without messages.
        private static GameObject CloneTree(GameObject source, Dictionary<object, object> map, List<KeyValuePair<GameObject, bool>> activeStates)
        {
            GameObject go = new GameObject(source.name);
            go.m_ActiveSelf = false;
            activeStates.Add(new KeyValuePair<GameObject, bool>(go, source.m_ActiveSelf));
            go.layer = source.layer;
            go.tag = source.tag;
            go.isStatic = source.isStatic;
            go.hideFlags = source.hideFlags;
            map[source] = go;
            Transform st = source.transform;
            map[st] = go.transform;
            go.transform.localPosition = st.localPosition;
            go.transform.localRotation = st.localRotation;
            go.transform.localScale = st.localScale;
            foreach (Component c in source.m_Components)
            {
                if (c is Transform) continue;
                // A component that a [RequireComponent] already added is reused.
                Component copy = go.m_Components.Find(x => x.GetType() == c.GetType() && !map.ContainsKey(x) && !map.ContainsValue(x))
                                 ?? go.CreateComponent(c.GetType());
                map[c] = copy;
                Behaviour b = c as Behaviour;
                if ((object)b != null) ((Behaviour)copy).enabled = b.enabled;
            }
            foreach (Transform child in st.m_Children)
            {
                GameObject childCopy = CloneTree(child.m_GameObject, map, activeStates);
                childCopy.transform.m_Parent = go.transform;
                go.transform.m_Children.Add(childCopy.transform);
            }
            return go;
        }

        // Fields declared below the engine's own base classes. For script types only the serialized ones
        // (public or [SerializeField], not [NonSerialized], not readonly); the engine's own stand-ins copy all.
        private static void CopyFields(object from, object to, Type type, Dictionary<object, object> map, int depth)
        {
            for (Type t = type; t != null && t != typeof(object) && t != typeof(Object) && t != typeof(Component)
                 && t != typeof(Behaviour) && t != typeof(MonoBehaviour) && t != typeof(ScriptableObject); t = t.BaseType)
            {
                bool engineType = t.Assembly == typeof(Object).Assembly;
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (!engineType && (f.IsInitOnly || f.IsDefined(typeof(NonSerializedAttribute), false)
                        || !(f.IsPublic || f.IsDefined(typeof(SerializeField), false))))
                        continue;
                    object value;
                    if (CloneValue(f.GetValue(from), f.FieldType, map, depth, engineType, out value)) f.SetValue(to, value);
                }
            }
        }

        // False when Unity would not serialize a value of this type (the clone then keeps its own initial value).
        // Objects of the cloned tree map to their clones, other Objects are shared; arrays, lists and
        // [Serializable] classes are copied deeply.
        private static bool CloneValue(object value, Type type, Dictionary<object, object> map, int depth, bool engineType, out object result)
        {
            result = value;
            // A null reference is kept as null in the clone, while Unity's serializer gives a null
            // array, List or [Serializable] class field an empty or new default value. A struct is
            // copied whole here even without [Serializable], where Unity would leave such a field
            // out.
            if (value == null || type.IsPrimitive || type.IsEnum || type.IsValueType || type == typeof(string)) return true;
            if (value is Object)
            {
                object mapped;
                if (map.TryGetValue(value, out mapped)) result = mapped;
                return true;
            }
            if (depth >= MaxDepth) return engineType;
            if (type.IsArray && type.GetArrayRank() == 1)
            {
                Array source = (Array)value;
                Type elementType = type.GetElementType();
                Array copy = Array.CreateInstance(elementType, source.Length);
                for (int i = 0; i < source.Length; i++)
                {
                    object element;
                    if (!CloneValue(source.GetValue(i), elementType, map, depth + 1, engineType, out element)) return false;
                    copy.SetValue(element, i);
                }
                result = copy;
                return true;
            }
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
            {
                Type elementType = type.GetGenericArguments()[0];
                IList copy = (IList)Activator.CreateInstance(type);
                foreach (object item in (IList)value)
                {
                    object element;
                    if (!CloneValue(item, elementType, map, depth + 1, engineType, out element)) return false;
                    copy.Add(element);
                }
                result = copy;
                return true;
            }
            if (engineType) return true;
            // A value whose runtime type derives from the field's type is not copied here, so the
            // clone keeps its own initial value. Unity instead copies it as an instance of the
            // field's declared type.
            if (!type.IsDefined(typeof(SerializableAttribute), false) || type.IsAbstract || type.IsInterface
                || type.Assembly == typeof(object).Assembly || value.GetType() != type)
                return false;
            result = CloneWithFields(value, type, map, depth + 1);
            return true;
        }

        private static object CloneWithFields(object source, Type type, Dictionary<object, object> map, int depth)
        {
            object copy;
            try { copy = Activator.CreateInstance(type, true); }
            catch (MissingMethodException) { copy = RuntimeHelpers.GetUninitializedObject(type); }
            if (copy is Object) ((Object)copy).AssignNewInstanceID();
            CopyFields(source, copy, type, map, depth);
            return copy;
        }
    }
}
