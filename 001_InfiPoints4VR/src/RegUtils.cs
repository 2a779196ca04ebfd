/*
 * Wraps Registry.GetValue and SetValue, falling back to a default when a key or value is absent;
 * the numeric setters skip writes whose text doesn't parse as a double or lies outside a range.
 */
using Microsoft.Win32;

namespace InfiPoints4VR
{
    static class RegUtils
    {
        internal static string[] GetRegStringArrayValue(string keyName, string valueName, string[] defaultValue)
        {
            // Registry.GetValue returns null when the key is missing and the given default when
            // only the value is missing; a stored value of another kind makes the cast throw.
            object ret = Registry.GetValue(keyName, valueName, defaultValue);
            return ret == null ? defaultValue : (string[])ret;
        }
        internal static string GetRegStringValue(string keyName, string valueName, string defaultValue)
        {
            object ret = Registry.GetValue(keyName, valueName, defaultValue);
            return ret == null ? defaultValue : (string)ret;
        }
        /// <summary>
        /// Returns the stored text rather than a number, and falls back to the default when that
        /// text doesn't parse as a double under the current culture.
        /// </summary>
        internal static string GetRegDoubleValue(string keyName, string valueName, string defaultValue)
        {
            string ret = GetRegStringValue(keyName, valueName, defaultValue);
            double v;
            if (!double.TryParse(ret, out v))
            {
                return defaultValue;
            }
            return ret;
        }
        internal static void SetRegDoubleValue(string keyName, string valueName, string value)
        {
            double v;
            if (!double.TryParse(value, out v))
            {
                return;
            }
            Registry.SetValue(keyName, valueName, value);
        }
        /// <summary>
        /// The range is inclusive: with min 0 and max 10, "10" is stored and "11" is ignored
        /// without error.
        /// </summary>
        internal static void SetRegDoubleValueRange(string keyName, string valueName, string value, double min, double max)
        {
            double v;
            if (!double.TryParse(value, out v))
            {
                return;
            }
            if (v < min || max < v)
            {
                return;
            }
            Registry.SetValue(keyName, valueName, value);
        }
        internal static int GetRegIntValue(string keyName, string valueName, int defaultValue)
        {
            object ret = Registry.GetValue(keyName, valueName, defaultValue);
            return ret == null ? defaultValue : (int)ret;
        }
        /// <summary>
        /// The stored DWORD counts as true only when positive, so 0 and negative values read as
        /// false.
        /// </summary>
        internal static bool GetRegBoolValue(string keyName, string valueName, bool defaultValue)
        {
            int v = defaultValue ? 1 : 0;
            object ret = Registry.GetValue(keyName, valueName, v);
            return ret == null ? defaultValue : ((int)ret) > 0;
        }
        /// <summary>
        /// Writes only when the value or its key is absent, so an existing value is never
        /// overwritten.
        /// </summary>
        internal static void SetValueIfNotExist(string keyName, string valueName, object value)
        {
            object ret = Registry.GetValue(keyName, valueName, null);
            if (ret == null)
            {
                Registry.SetValue(keyName, valueName, value);
            }
        }
        internal static void SetValueIfNotExist(string keyName, string valueName, object value, RegistryValueKind valueKind)
        {
            object ret = Registry.GetValue(keyName, valueName, null);
            if (ret == null)
            {
                // Windows writes a String kind as value.ToString(); Mono's registry takes only a
                // string for it, so the conversion is made here.
                Registry.SetValue(keyName, valueName, valueKind == RegistryValueKind.String ? value.ToString() : value, valueKind);
            }
        }
    }
}
