using Microsoft.Win32;

namespace AdminStudio.Utilities.Provider.Reg
{
    /// <summary>
    /// The product's registry keys, opened writable (created when missing).
    /// </summary>
    public static class RegHelper
    {
        /// <summary>
        /// Registry path of AdminStudio under HKEY_CURRENT_USER and HKEY_LOCAL_MACHINE.
        /// </summary>
        public const string ProductKey = @"Software\InstallShield\AdminStudio";

        /// <summary>
        /// HKCU\Software\InstallShield\AdminStudio\CS\Main: the user's choices in the catalog wizards.
        /// </summary>
        public static readonly RegistryKey regUserSftISASCSMain = Registry.CurrentUser.CreateSubKey(ProductKey + @"\CS\Main");

        /// <summary>
        /// HKLM\Software\InstallShield\AdminStudio\PluginPriority: plug-in settings of the machine.
        /// </summary>
        public static readonly RegistryKey regMachineSftISASPluginPriority = Registry.LocalMachine.CreateSubKey(ProductKey + @"\PluginPriority");
    }
}
