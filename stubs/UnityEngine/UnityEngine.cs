// Stand-in for the game engine (UnityEngine), not the engine itself: only the few members that
// the MisaVio library calls, so that it builds and runs outside the engine.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace UnityEngine
{
    public enum RuntimePlatform
    {
        LinuxPlayer,
        Android,
        IPhonePlayer
    }

    public enum LogType
    {
        Error,
        Assert,
        Warning,
        Log,
        Exception
    }

    /// <summary>
    /// Marks a field that JsonUtility writes even when it is not public.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SerializeField : Attribute
    {
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    public static class Application
    {
        public static RuntimePlatform platform
        {
            get { return RuntimePlatform.LinuxPlayer; }
        }

        public static string persistentDataPath
        {
            get { return Directory.GetCurrentDirectory(); }
        }
    }

    public static class JsonUtility
    {
        private static readonly JsonSerializerSettings sSettings = new JsonSerializerSettings { ContractResolver = new FieldResolver() };

        /// <summary>
        /// Writes the engine's way: public fields and [SerializeField] fields, base class first;
        /// no properties and no [NonSerialized] fields.
        /// </summary>
        public static string ToJson(object obj)
        {
            return JsonConvert.SerializeObject(obj, sSettings);
        }

        private class FieldResolver : DefaultContractResolver
        {
            protected override IList<JsonProperty> CreateProperties(Type type, MemberSerialization memberSerialization)
            {
                List<Type> chain = new List<Type>();
                for (Type t = type; t != null && t != typeof(object); t = t.BaseType)
                {
                    chain.Insert(0, t);
                }
                List<JsonProperty> properties = new List<JsonProperty>();
                foreach (Type t in chain)
                {
                    foreach (FieldInfo field in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    {
                        if (field.IsNotSerialized || !(field.IsPublic || field.IsDefined(typeof(SerializeField), false)))
                            continue;
                        JsonProperty property = CreateProperty(field, memberSerialization);
                        property.Readable = true;
                        properties.Add(property);
                    }
                }
                return properties;
            }
        }
    }
}
