/*
 * Lists the uninstall entries under a machine-wide registry key, printing each entry's display
 * name and version to the console. The two public methods differ only in which key path they hand
 * to the shared private reader.
 */
using System;
using Microsoft.Win32; 

namespace MigrationOptions
{
    public class VersionHistory
    {
        public static string GetLastVersion32()
        {
            string registry_key = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Uninstall";

            return GetLastVersion(registry_key);
        }

        public static string GetLastVersion64()
        {
            string registry_key = "SOFTWARE\\Wow6432Node\\Microsoft\\Windows\\CurrentVersion\\Uninstall";

            return GetLastVersion(registry_key);
        }

        private static string GetLastVersion(string registry_key)
        {
            string ver = "";
            // The parent key is opened read-only under HKEY_LOCAL_MACHINE and disposed when the
            // block exits.
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(registry_key))
            {
                // A missing key, such as Wow6432Node on a 32-bit system, opens as null.
                if (key == null)
                    return ver;
                foreach (string subkey_name in key.GetSubKeyNames())
                    {
                        // Each entry is opened and disposed within its own iteration.
                        using (RegistryKey subkey = key.OpenSubKey(subkey_name))
                        {

                            // If an entry lacks this value, GetValue returns null and an empty
                            // line is printed.
                            Console.WriteLine(subkey.GetValue("DisplayName"));

                            Console.WriteLine(subkey.GetValue("DisplayVersion"));
                        }
                    }
                }
            return ver;
        }
    }
}
