using System;
using System.IO;
using AdminStudio.Utilities.Provider.Reg;
using Microsoft.Win32;

namespace AdminStudio.Utilities
{
    /// <summary>
    /// Locations of the product read from the registry.
    /// </summary>
    public static class RegistryHelper
    {
        /// <summary>
        /// AdminStudio's shared folder ("Shared Location" of the product key); the "Shared" folder beside the program when not set.
        /// </summary>
        public static string GetSharedLocation()
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(RegHelper.ProductKey))
            {
                string location = key?.GetValue("Shared Location") as string;
                return string.IsNullOrEmpty(location) ? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Shared") : location;
            }
        }
    }
}
