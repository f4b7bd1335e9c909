/*
 * Reads and writes named string values under one fixed key of the current user's registry hive.
 */
using Microsoft.Win32;

namespace CaresoftDevelopment2010
{
    /// <summary>The program's values under HKCU\Software\ObneTix (a folder in the home directory under Mono).</summary>
    public static class RegistryAccess
    {
        const string KeyPath = @"Software\ObneTix";

        public static string GetStringRegistryValue(string name, string defaultValue)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(KeyPath))
            {
                object value = key?.GetValue(name);
                // A missing key or a missing value gives defaultValue; a value that isn't a string
                // comes back through ToString.
                return value == null ? defaultValue : value.ToString();
            }
        }

        public static void SetStringRegistryValue(string name, string value)
        {
            // CreateSubKey opens the key, or creates it first when it doesn't exist.
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(KeyPath))
                key.SetValue(name, value);
        }
    }
}
