using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using AdminStudio.Logger;
using AdminStudio.Utilities.Helpers;
using AdminStudio.Utilities.Provider.Reg;
using AdminStudio.Utilities.Xml;
using Microsoft.Win32;

namespace AdminStudio.Utilities.Provider
{
    /// <summary>
    /// General helpers of the product: enum descriptions, help, product locations, SQL literals, encryption.
    /// </summary>
    public class GeneralUtilities
    {
        private const string HelpFileName = "AdminStudio.chm";
        private const string InstallShieldKey = @"SOFTWARE\InstallShield";

        private readonly string _productKey;

        /// <param name="version">version sub-key of the product's registry key; "" for the current version</param>
        public GeneralUtilities(string version)
        {
            // For example, a version of "v" gives ProductKey + "\v".
            _productKey = string.IsNullOrEmpty(version) ? RegHelper.ProductKey : RegHelper.ProductKey + "\\" + version;
        }

        #region Enum descriptions

        /// <summary>
        /// Text of the value's [Description]; its name when it has none.
        /// </summary>
        public static string GetEnumDescription(Enum value)
        {
            // A combined or undefined value has no single field (ToString gives "A, B" or a
            // number). GetField then returns null and that text is returned.
            FieldInfo field = value.GetType().GetField(value.ToString());
            var attribute = field?.GetCustomAttribute<DescriptionAttribute>();
            return attribute?.Description ?? value.ToString();
        }

        /// <summary>
        /// The descriptions of all values of an enum type, in declaration order.
        /// </summary>
        public static List<string> GetEnumDescriptionValues(Type enumType)
        {
            // An enum's only public static fields are its values. Its instance field value__ is
            // not included.
            return enumType.GetFields(BindingFlags.Public | BindingFlags.Static)
                .Select(field => field.GetCustomAttribute<DescriptionAttribute>()?.Description ?? field.Name)
                .ToList();
        }

        /// <summary>
        /// The value whose description (see <see cref="GetEnumDescription"/>) is <paramref name="description"/>;
        /// <paramref name="defaultValue"/> when none is.
        /// </summary>
        public static T GetEnumFromDescription<T>(string description, T defaultValue)
        {
            foreach (FieldInfo field in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                // Uses the same rule as GetEnumDescription. The comparison is ordinal and
                // case-sensitive, and the first match wins when two values share a text.
                string text = field.GetCustomAttribute<DescriptionAttribute>()?.Description ?? field.Name;
                if (text == description)
                {
                    return (T)field.GetValue(null);
                }
            }
            return defaultValue;
        }

        #endregion

        #region Strings and XML

        /// <summary>
        /// Case-sensitive, culture-independent prefix test; false for null.
        /// </summary>
        public static bool StartsWith(string value, string prefix)
        {
            return value != null && prefix != null && value.StartsWith(prefix, StringComparison.Ordinal);
        }

        /// <summary>
        /// Validates <paramref name="document"/> against the XSD embedded in <paramref name="assembly"/>;
        /// "" when valid, else the messages one a line.
        /// </summary>
        public static string GetXmlSchemaValidationMessage(Assembly assembly, string xsdName, XDocument document)
        {
            return XmlSchemaHelper.Validate(assembly, xsdName, document);
        }

        /// <summary>
        /// The value as a SQL literal: strings and dates quoted (quotes doubled), numbers invariant, booleans 1/0.
        /// </summary>
        public static string SanitizeParameter(object value)
        {
            // Case order matters: DateTime is IFormattable, so it must be matched before the
            // number case.
            switch (value)
            {
                case null:
                case DBNull _:
                    return "NULL";
                case bool flag:
                    return flag ? "1" : "0";
                case DateTime date:
                    // Fractions of a second and DateTime.Kind are dropped, for example '2000-01-02
                    // 03:04:05'.
                    return "'" + date.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "'";
                // Enum and Guid are IFormattable but fall through to the quoted form, so an enum
                // gives its quoted name.
                case IFormattable number when !(value is Enum) && !(value is Guid):
                    // Invariant formatting, so 1.5 gives 1.5 under any culture, never 1,5.
                    return number.ToString(null, CultureInfo.InvariantCulture);
                default:
                    // For example, O'Neil gives 'O''Neil'.
                    return "'" + Convert.ToString(value, CultureInfo.InvariantCulture).Replace("'", "''") + "'";
            }
        }

        /// <summary>
        /// Encrypts a secret for the catalog (see <see cref="CryptoHelper.Encrypt"/>).
        /// </summary>
        public string EncryptString(string plainText)
        {
            return CryptoHelper.Encrypt(plainText);
        }

        #endregion

        #region Product locations and help

        /// <summary>
        /// Install folder of AdminStudio ("Product Location" of its registry key); the program's folder when not set.
        /// </summary>
        public string GetASProductLocation()
        {
            string location = ReadMachineValue(_productKey, "Product Location");
            // A trailing separator is trimmed so callers can append a file name, for example
            // C:\AS\ gives C:\AS.
            return string.IsNullOrEmpty(location) ? AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\', '/') : location.TrimEnd('\\', '/');
        }

        /// <summary>
        /// Folder of InstallShield's programs (isdev.exe), from the "Path" value of the newest InstallShield
        /// version key; "" when InstallShield is not installed.
        /// </summary>
        public string GetInstallShieldPath()
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(InstallShieldKey))
            {
                if (key == null)
                {
                    return string.Empty;
                }
                // Sorted as Version, not as text, so "10.0" comes after "9.0". Sub-keys that are
                // not versions are ignored.
                string version = key.GetSubKeyNames()
                    .Where(name => Version.TryParse(name, out _))
                    .OrderBy(Version.Parse)
                    .LastOrDefault();
                // Only the newest version is read. If it has no Path, the result is "" even when
                // an older version has one.
                string path = version == null ? null : ReadMachineValue(InstallShieldKey + "\\" + version, "Path");
                return path?.TrimEnd('\\', '/') ?? string.Empty;
            }
        }

        /// <summary>
        /// Opens a topic of AdminStudio's help file for <paramref name="parent"/>; logs when the help is not installed.
        /// </summary>
        public static void ShowASHelp(Control parent, string topic)
        {
            // Always reads the current version's product key.
            string helpFile = Path.Combine(new GeneralUtilities(string.Empty).GetASProductLocation(), HelpFileName);
            if (!File.Exists(helpFile))
            {
                Logging.logger.Warn($"Help file {helpFile} not found (topic {topic})");
                return;
            }
            Help.ShowHelp(parent, helpFile, HelpNavigator.Topic, topic);
        }

        private static string ReadMachineValue(string keyPath, string valueName)
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(keyPath))
            {
                // Gives null for a missing key, a missing value, or a value that is not a string
                // (a DWORD, for example).
                return key?.GetValue(valueName) as string;
            }
        }

        #endregion
    }
}
