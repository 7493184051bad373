using System;

namespace AGE
{
    /// <summary>
    /// Marks an int field of an event as the id of one of the action's template objects; the types
    /// name the components that object is expected to carry.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    public sealed class ObjectTemplateAttribute : Attribute
    {
        public Type[] componentTypes;

        public ObjectTemplateAttribute(params Type[] _componentTypes)
        {
            componentTypes = _componentTypes;
        }
    }
}
