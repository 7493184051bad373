/*
 * Builds a template Action from an ActionScriptableAsset. ConvertToAction copies the asset's
 * header fields, rebuilds the template objects and the empty slots, reads the named parameters and
 * then builds the tracks through ConvertTrack. ConvertTrack looks up each track's event type, C#
 * first (FindEventType) and then Lua, and makes every event by reflection. Each property of an
 * event becomes a C# field set through FieldInfo, or a Lua field set through SetField. ReadValue
 * decodes each stored byte array by its type tag and uses the field's type only to choose between
 * enum or int and between Quaternion or Vector3.
 */
using System;
using System.Reflection;
using System.Text;
using Assets.Plugins.Common;
using UnityEngine;

namespace AGE
{
    /// <summary>
    /// Builds an Action from its saved form (ActionScriptableAsset). Each track names its event
    /// type (a C# one, or a Lua one registered with AGELuaInteraction, whose fields go to its Lua
    /// table); each saved event gives time, length and field values, a value being bytes read by its
    /// type tag (AGETypeString): numbers little-endian, strings UTF-8, vectors and quaternions as
    /// floats (x, y, z[, w]), enums, template and track objects as an int.
    /// </summary>
    public static class ActionAssetConvert
    {
        /// <summary>
        /// Fills act (made when null) and returns the data its copies share.
        /// </summary>
        public static ActionCommonData ConvertToAction(ActionScriptableAsset asset, ref Action act, string name)
        {
            // A given act is reused, and each field set below overwrites it; the caller gets the
            // new object back through ref.
            if (act == null)
            {
                act = new Action();
            }
            act.actionName = name;
            act.length = asset.length;
            act.loop = asset.loop;
            act.tag = asset.tag;

            // The same list goes into act and into the returned common data, and InstantiateSelf
            // assigns it to each copy, so all of them share these objects.
            ListView<TemplateObject> templateObjects = new ListView<TemplateObject>();
            if (asset.templateObjectList != null)
            {
                for (int i = 0; i < asset.templateObjectList.Length; i++)
                {
                    TemplateObjectSerializer tos = asset.templateObjectList[i];
                    TemplateObject obj = new TemplateObject();
                    obj.name = tos.name;
                    obj.id = tos.id;
                    obj.isTemp = tos.isTemp;
                    templateObjects.Add(obj);
                }
            }
            act.templateObjects = templateObjects;
            // This must come after templateObjects is set: slots are sized by the highest id, so
            // ids 0 and 3 give four empty slots.
            act.ResetGameObjects();

            act.refParams.Clear();
            if (asset.refParamList != null)
            {
                for (int i = 0; i < asset.refParamList.Length; i++)
                {
                    PropertySerializer ps = asset.refParamList[i];
                    // Named parameters have no field type, so an enum comes back as a plain int
                    // and euler angles come back as a Vector3.
                    act.refParams.SetRefParamValue(ps.name, ReadValue(ps.obj, null));
                }
            }

            act.tracks.Clear();
            if (asset.trackList != null)
            {
                for (int i = 0; i < asset.trackList.Length; i++)
                {
                    // A track of unknown event type comes back null and is skipped, so the action
                    // can hold fewer tracks than the asset.
                    Track track = ConvertTrack(asset.trackList[i], act, name);
                    if (track != null)
                    {
                        act.tracks.Add(track);
                    }
                }
            }

            ActionCommonData commonData = new ActionCommonData();
            commonData.actionName = name;
            commonData.templateObjects = templateObjects;
            return commonData;
        }

        private static Track ConvertTrack(TrackSerialize ts, Action act, string actionName)
        {
            Type type = FindEventType(ts.typeName);
            // The Lua registry is asked only when no C# BaseEvent type has this name, so a C# type
            // always wins.
            Type luaType = (type == null) ? AGELuaInteraction.FindLuaEventType(ts.typeName) : null;
            if (luaType != null)
            {
                type = luaType;
            }
            else if (type == null)
            {
                AgeLogger.LogError("[AGE.ActionAssetConvert]unknown event type", ts.typeName, actionName);
                return null;
            }
            Track track = new Track(act, type);
            track.enabled = ts.enabled;
            track.lod = ts.lod;
            track.execOnForceStopped = ts.execOnForceStopped;
            if (ts.eventList == null)
            {
                return track;
            }
            for (int i = 0; i < ts.eventList.Length; i++)
            {
                BaseEventSerializer es = ts.eventList[i];
                // A Lua event class is made with the type name, which names its Lua table; a C#
                // event class needs a parameterless constructor.
                BaseEvent evt = (luaType != null) ? (BaseEvent)Activator.CreateInstance(type, ts.typeName) : (BaseEvent)Activator.CreateInstance(type);
                evt.time = es.time;
                DurationEvent duration = evt as DurationEvent;
                if (duration != null)
                {
                    // For example, time 1.5 and length 0.5 give Start 1.5 and End 2.0.
                    duration.Start = es.time;
                    duration.End = es.time + es.length;
                }
                if (ts.waitForConditions != null)
                {
                    for (int j = 0; j < ts.waitForConditions.Length; j++)
                    {
                        // Every event of the track gets the track's wait conditions; with a
                        // repeated key, the last value stays.
                        evt.waitForConditions[ts.waitForConditions[j].key] = ts.waitForConditions[j].value;
                    }
                }
                if (es.property != null)
                {
                    for (int j = 0; j < es.property.Length; j++)
                    {
                        PropertySerializer ps = es.property[j];
                        if (luaType != null)
                        {
                            // A Lua event takes any property name, so nothing is checked and no
                            // field type is passed.
                            SetLuaField(evt, ps.name, ReadValue(ps.obj, null));
                            continue;
                        }
                        // GetField on the event type does not return private fields that a base
                        // class declares.
                        FieldInfo field = type.GetField(ps.name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
                        if (field == null)
                        {
                            AgeLogger.LogWarning("[AGE.ActionAssetConvert]no field", ts.typeName, ps.name);
                            continue;
                        }
                        field.SetValue(evt, ReadValue(ps.obj, field.FieldType));
                    }
                }
                track.AddEvent(evt);
            }
            return track;
        }

        private static void SetLuaField(BaseEvent evt, string name, object value)
        {
            // FindLuaEventType gives only these two classes, so an event that is not a tick event
            // is a duration event.
            Lua.LuaTickEvent tick = evt as Lua.LuaTickEvent;
            if (tick != null)
            {
                tick.SetField(name, value);
            }
            else
            {
                ((Lua.LuaDurationEvent)evt).SetField(name, value);
            }
        }

        /// <summary>
        /// The C# event type of that name (in namespace AGE or named in full); null for another name.
        /// </summary>
        internal static Type FindEventType(string typeName)
        {
            if (string.IsNullOrEmpty(typeName))
            {
                return null;
            }
            Assembly assembly = typeof(BaseEvent).Assembly;
            // The name as given is tried first, so a full name is found as is, and "X" is then
            // tried as "AGE.X"; only the assembly holding BaseEvent is searched.
            Type type = assembly.GetType(typeName) ?? assembly.GetType("AGE." + typeName);
            // Null for an abstract type or one that is not a BaseEvent, so ConvertTrack then tries
            // the Lua types.
            return (type != null && typeof(BaseEvent).IsAssignableFrom(type) && !type.IsAbstract) ? type : null;
        }

        /// <summary>
        /// The value as the field's type wants it (fieldType may be null for a named parameter).
        /// </summary>
        private static object ReadValue(ValueTypeSerializer vs, Type fieldType)
        {
            if (vs == null || vs.value == null)
            {
                return null;
            }
            byte[] b = vs.value;
            switch (vs.type)
            {
                case AGETypeString.TS_INT:
                case AGETypeString.TS_TEMPOBJECT:
                case AGETypeString.TS_TRACKOBJECT:
                    // Template and track objects are stored as their int id.
                    return BitConverter.ToInt32(b, 0);
                case AGETypeString.TS_UINT:
                    return BitConverter.ToUInt32(b, 0);
                case AGETypeString.TS_FLOAT:
                    return BitConverter.ToSingle(b, 0);
                case AGETypeString.TS_BOOL:
                    return BitConverter.ToBoolean(b, 0);
                case AGETypeString.TS_STRING:
                    return Encoding.UTF8.GetString(b);
                case AGETypeString.TS_ENUM:
                    int e = BitConverter.ToInt32(b, 0);
                    // Without an enum field type, the raw int comes back boxed.
                    return (fieldType != null && fieldType.IsEnum) ? Enum.ToObject(fieldType, e) : (object)e;
                case AGETypeString.TS_VECTOR3:
                    return new Vector3(BitConverter.ToSingle(b, 0), BitConverter.ToSingle(b, 4), BitConverter.ToSingle(b, 8));
                case AGETypeString.TS_VECTOR3I:
                    // Integers become float components, so 1, 2, 3 give (1f, 2f, 3f).
                    return new Vector3(BitConverter.ToInt32(b, 0), BitConverter.ToInt32(b, 4), BitConverter.ToInt32(b, 8));
                case AGETypeString.TS_QUATERNION:
                    return new Quaternion(BitConverter.ToSingle(b, 0), BitConverter.ToSingle(b, 4), BitConverter.ToSingle(b, 8), BitConverter.ToSingle(b, 12));
                case AGETypeString.TS_EULERANGLE:
                    Vector3 euler = new Vector3(BitConverter.ToSingle(b, 0), BitConverter.ToSingle(b, 4), BitConverter.ToSingle(b, 8));
                    // Euler angles become a Quaternion only for a Quaternion field; any other
                    // field gets the Vector3.
                    return (fieldType == typeof(Quaternion)) ? (object)Quaternion.Euler(euler) : euler;
                default:
                    // An unknown tag is logged and gives null, so the field or parameter is set to
                    // null.
                    AgeLogger.LogError("[AGE.ActionAssetConvert]unsupported value type", vs.type);
                    return null;
            }
        }
    }
}
