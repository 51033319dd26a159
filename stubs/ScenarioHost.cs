// Stand-in for the scenario host's API (Evvavo, Evvavo.Public), which can't be had here: only the
// members that SmokeVFXWrapper, SmokeVFX and the start call.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using UnityEngine;

namespace Evvavo.Public
{
    public class EvvavoObject : MonoBehaviour
    {
    }

    public class EvvavoObjectDescriptor : MonoBehaviour
    {
        public List<NamedComponent> Components = new List<NamedComponent>();

        public class NamedComponent
        {
            public string Name;
            public Component Component;
        }
    }
}

namespace Evvavo
{
    public abstract class Wrapper
    {
        protected Wrapper(GameObject gameObject)
        {
        }
    }

    /// <summary>
    /// The host's value lists: a key chosen in a list stands for the value stored under it.
    /// </summary>
    public static class DynamicValueDictionary
    {
        private static readonly Dictionary<string, object> _values = new Dictionary<string, object>();

        public static void Set(string key, object value)
        {
            _values[key] = value;
        }

        public static bool TryGetValue(string key, out object value)
        {
            return _values.TryGetValue(key, out value);
        }
    }

    public static class Validation
    {
        /// <summary>
        /// Converts a number, or a string in the invariant culture, to float, and a value of the
        /// enum, or the name of one of its members, to that enum; anything else fails.
        /// </summary>
        public static bool ValidateAndConvert(object value, Type type, out object convertedValue)
        {
            convertedValue = null;
            if (type == typeof(float))
            {
                if (value is string text)
                {
                    if (!float.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out var parsed))
                    {
                        return false;
                    }

                    convertedValue = parsed;
                    return true;
                }

                if (value is sbyte or byte or short or ushort or int or uint or long or ulong or float or double or decimal)
                {
                    convertedValue = Convert.ToSingle(value, CultureInfo.InvariantCulture);
                    return true;
                }

                return false;
            }

            if (type.IsEnum)
            {
                if (value != null && value.GetType() == type)
                {
                    convertedValue = value;
                    return true;
                }

                if (value is string name && Enum.IsDefined(type, name))
                {
                    convertedValue = Enum.Parse(type, name);
                    return true;
                }
            }

            return false;
        }
    }

    public static class TypeValidationUtils
    {
        public static string GetSetterValidateError(object wrapper, object value, string propertyName)
        {
            var type = wrapper.GetType().GetProperty(propertyName).GetCustomAttribute<SourceTypeContainerAttribute>()?.Type;
            return $"{wrapper.GetType().Name}.{propertyName}: '{value}' is not a valid {type?.Name}";
        }

        public static string GetMethodValidateError(object wrapper, object value, string methodName, int parameterIndex)
        {
            var parameter = wrapper.GetType().GetMethod(methodName).GetParameters()[parameterIndex];
            var type = parameter.GetCustomAttribute<SourceTypeContainerAttribute>()?.Type;
            return $"{wrapper.GetType().Name}.{methodName}: '{value}' is not a valid {type?.Name} for parameter {parameter.Name}";
        }
    }

    /// <summary>
    /// Runs the call and logs an exception with its object instead of throwing it.
    /// </summary>
    public static class DebugUtils
    {
        public static T ExecuteFunctionWithTryCatch<T>(Func<T> function, UnityEngine.Object context)
        {
            try
            {
                return function();
            }
            catch (Exception exception)
            {
                UnityEngine.Debug.LogException(exception, context);
                return default;
            }
        }

        public static void ExecuteActionWithTryCatch(Action action, UnityEngine.Object context)
        {
            try
            {
                action();
            }
            catch (Exception exception)
            {
                UnityEngine.Debug.LogException(exception, context);
            }
        }
    }

    /// <summary>
    /// Localized names, one slot a language; the host finds the member by the first.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class VariableAttribute : Attribute
    {
        public VariableAttribute(params string[] names)
        {
            Names = names;
        }

        public string[] Names { get; }
    }

    /// <summary>
    /// Localized names, one slot a language; the host finds the member by the first.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class ActionAttribute : Attribute
    {
        public ActionAttribute(params string[] names)
        {
            Names = names;
        }

        public string[] Names { get; }
    }

    [AttributeUsage(AttributeTargets.Method)]
    public class ActionGroupAttribute : Attribute
    {
        public ActionGroupAttribute(string group)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Method)]
    public class ArgsFormatAttribute : Attribute
    {
        public ArgsFormatAttribute(params string[] formats)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Parameter)]
    public class SourceTypeContainerAttribute : Attribute
    {
        public SourceTypeContainerAttribute(Type type)
        {
            Type = type;
        }

        public Type Type { get; }
    }

    [AttributeUsage(AttributeTargets.Parameter)]
    public class UseValueListAttribute : Attribute
    {
        public UseValueListAttribute(string[] valueLists)
        {
        }
    }
}
