// Part of the stand-in of the Unity engine: ScriptableObject assets (.asset files) read from the stand-in's own text format
// (a Unity .asset file is not read): the first line is the type's full name, the rest a JSON object of its fields, whose
// names and nesting are those of the type's serialized fields (public, or private with [SerializeField]; byte arrays in
// base64); fields not named keep their defaults.
using System;
using System.IO;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization.Metadata;

namespace UnityEngine
{
    internal static class ScriptableAsset
    {
        private static readonly JsonSerializerOptions s_Options = new JsonSerializerOptions
        {
            IncludeFields = true,
            TypeInfoResolver = new DefaultJsonTypeInfoResolver { Modifiers = { AddSerializeFields } },
        };

        // The private fields marked [SerializeField] are serialized too, as Unity does.
        private static void AddSerializeFields(JsonTypeInfo info)
        {
            if (info.Kind != JsonTypeInfoKind.Object) return;
            for (Type t = info.Type; t != null && t != typeof(object); t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (!f.IsDefined(typeof(SerializeField), false)) continue;
                    JsonPropertyInfo property = info.CreateJsonPropertyInfo(f.FieldType, f.Name);
                    property.Get = f.GetValue;
                    property.Set = f.SetValue;
                    info.Properties.Add(property);
                }
        }

        /// <summary>A value of the type from JSON of its serialized fields (a prefab's field values, see Prefab).</summary>
        internal static object ReadJson(string json, Type type)
        {
            return JsonSerializer.Deserialize(json, type, s_Options);
        }

        internal static ScriptableObject Read(string file)
        {
            string text = File.ReadAllText(file);
            int end = text.IndexOf('\n');
            string typeName = (end < 0 ? text : text.Substring(0, end)).Trim();
            Type type = null;
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
                type = type ?? assembly.GetType(typeName);
            if (type == null || !typeof(ScriptableObject).IsAssignableFrom(type)) throw new InvalidDataException(file + ": no ScriptableObject type '" + typeName + "'");
            string json = end < 0 ? "{}" : text.Substring(end + 1);
            ScriptableObject asset = (ScriptableObject)ReadJson(json, type);
            Messages.Send(asset, "Awake", null);
            Messages.Send(asset, "OnEnable", null);
            return asset;
        }
    }
}
