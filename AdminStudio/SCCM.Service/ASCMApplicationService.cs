using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using AdminStudio.DataLayer;
using AdminStudio.Logger;
using AdminStudio.SCCM.Model;
using AdminStudio.Utilities;
using AdminStudio.Utilities.Provider.Reg;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace AdminStudio.SCCM.Service
{
    /// <summary>
    /// The catalog's applications: property value lists, dependencies, requirement expressions, and the settings
    /// the application wizards share (ConfigMgr server, operating system languages, MSI product data).
    /// </summary>
    public class ASCMApplicationService : IASCMApplicationService
    {
        private const string ServerValue = "SCCMServer";
        private const string SiteCodeValue = "SCCMSiteCode";
        private const string UserNameValue = "SCCMUserName";

        private readonly ClientDataLayer _cdl;

        public ASCMApplicationService(ClientDataLayer cdl)
        {
            _cdl = cdl;
        }

        /// <summary>
        /// The allowed values of the enumerated property named.
        /// </summary>
        public XPCollection<ASCMPropertyValueEnum> GetPropertyValueEnum(string enumName)
        {
            return _cdl.FindObjects<ASCMPropertyValueEnum>(new BinaryOperator("Enum", enumName));
        }

        public XPCollection<ASCMPropertyValueEnum> GetContentHandlingModeProperties()
        {
            return GetPropertyValueEnum("ContentHandlingMode");
        }

        /// <summary>
        /// The ConfigMgr server, site and user last saved (empty strings the first time).
        /// </summary>
        public static SCCMServerCredentials GetSCCMServerCredentials()
        {
            return new SCCMServerCredentials
            {
                Server = (string)RegHelper.regUserSftISASCSMain.GetValue(ServerValue, string.Empty),
                SiteCode = (string)RegHelper.regUserSftISASCSMain.GetValue(SiteCodeValue, string.Empty),
                UserName = (string)RegHelper.regUserSftISASCSMain.GetValue(UserNameValue, string.Empty)
            };
        }

        public static void SetSCCMServerCredentials(SCCMServerCredentials credentials)
        {
            RegHelper.regUserSftISASCSMain.SetValue(ServerValue, credentials.Server ?? string.Empty);
            RegHelper.regUserSftISASCSMain.SetValue(SiteCodeValue, credentials.SiteCode ?? string.Empty);
            RegHelper.regUserSftISASCSMain.SetValue(UserNameValue, credentials.UserName ?? string.Empty);
        }

        /// <summary>
        /// Adds the selected deployment type to the dependency group of the name (made when the deployment type has
        /// none of that name), last in the group: a catalog deployment type by its id, a ConfigMgr one by its deployment id.
        /// </summary>
        public static void AddDependencyToCatalog(string groupName, PackageSource source, ASCMDeploymentType deploymentType, ASCMDeploymentTypeForUI selected, ClientDataLayer cdl)
        {
            ASCMDependencyGroup group = deploymentType.DependencyGroups.FirstOrDefault(g => string.Equals(g.GroupName?.Trim(), groupName.Trim()));
            if (group == null)
            {
                group = new ASCMDependencyGroup(deploymentType.Session) { GroupName = groupName.Trim(), DeploymentType = deploymentType };
                group.Save();
            }

            int priority = group.Dependency.Count;
            ASCMDependency dependency = new ASCMDependency(deploymentType.Session)
            {
                DeploymentType = deploymentType,
                DependencyGroup = group,
                Source = source,
                Priority = priority
            };
            if (source == PackageSource.Catalog || source == PackageSource.AutoScan)
            {
                dependency.DependentDT = deploymentType.Session.GetObjectByKey<ASCMDeploymentType>(selected.Oid);
            }
            else
            {
                dependency.DependencyID = selected.SccmDeploymentID;
            }
            dependency.Save();
        }

        /// <summary>
        /// The specific cultures by name, each with its LCID and display name, in display name order.
        /// </summary>
        public static Dictionary<string, List<string>> GetCultureInfo()
        {
            Dictionary<string, List<string>> cultures = new Dictionary<string, List<string>>();
            foreach (CultureInfo culture in CultureInfo.GetCultures(CultureTypes.SpecificCultures).OrderBy(c => c.DisplayName))
            {
                if (!cultures.ContainsKey(culture.Name))
                {
                    cultures.Add(culture.Name, new List<string> { culture.LCID.ToString(CultureInfo.InvariantCulture), culture.DisplayName });
                }
            }
            return cultures;
        }

        /// <summary>
        /// The operator whose display text (as the wizards show it) is the text; NA when none has it.
        /// </summary>
        public static ASExpressionOperator GetOperatorForText(string text)
        {
            foreach (ASExpressionOperator op in Enum.GetValues(typeof(ASExpressionOperator)))
            {
                if (string.Equals(ASCMExpressionOperatorDefinition.GetDisplayText(op), text, StringComparison.OrdinalIgnoreCase))
                {
                    return op;
                }
            }
            return ASExpressionOperator.NA;
        }

        /// <summary>
        /// Reads the requirement group of the id back as the expression builder saved it: its rows in saved order, a row
        /// with a requirement is that requirement, a row without one is the nested group its RequirementGroup names.
        /// </summary>
        public static RequirementGroup LoadGroup(int groupId, ClientDataLayer cdl, RequirementGroup parent)
        {
            RequirementGroup group = new RequirementGroup { parent = parent };
            foreach (ASCMRequirementGroup row in cdl.FindObjects<ASCMRequirementGroup>(new BinaryOperator("Group", groupId)).OrderBy(r => r.Oid))
            {
                if (row.Requirement != null)
                {
                    group.requirementList.Add(row.Requirement);
                }
                else
                {
                    group.requirementList.Add(LoadGroup(row.RequirementGroup, cdl, group));
                }
            }
            return group;
        }

        /// <summary>
        /// The properties of the Windows Installer package (ProductCode, ProductVersion, UpgradeCode ...) read with
        /// the Windows Installer, or with msitools' msiinfo where there is no msi.dll (Mono); empty when the file
        /// cannot be read.
        /// </summary>
        public static Dictionary<string, string> GetProductCode(string msiPath)
        {
            Dictionary<string, string> properties = new Dictionary<string, string>();
            IntPtr database = IntPtr.Zero, view = IntPtr.Zero, record = IntPtr.Zero;
            try
            {
                if (MsiOpenDatabase(msiPath, IntPtr.Zero, out database) != 0 || MsiDatabaseOpenView(database, "SELECT `Property`, `Value` FROM `Property`", out view) != 0 || MsiViewExecute(view, IntPtr.Zero) != 0)
                {
                    return properties;
                }
                while (MsiViewFetch(view, out record) == 0)
                {
                    properties[GetRecordString(record, 1)] = GetRecordString(record, 2);
                    MsiCloseHandle(record);
                }
            }
            catch (Exception ex) when (ex is DllNotFoundException || ex is EntryPointNotFoundException)
            {
                properties = GetPropertiesWithMsiinfo(msiPath);
            }
            finally
            {
                if (view != IntPtr.Zero)
                {
                    MsiCloseHandle(view);
                }
                if (database != IntPtr.Zero)
                {
                    MsiCloseHandle(database);
                }
            }
            return properties;
        }

        /// <summary>The Property table as "msiinfo export file Property" writes it: three header lines, then "name TAB value" lines.</summary>
        private static Dictionary<string, string> GetPropertiesWithMsiinfo(string msiPath)
        {
            Dictionary<string, string> properties = new Dictionary<string, string>();
            try
            {
                ProcessStartInfo startInfo = new ProcessStartInfo("msiinfo", "export \"" + msiPath + "\" Property")
                {
                    UseShellExecute = false, RedirectStandardOutput = true, StandardOutputEncoding = Encoding.UTF8
                };
                using (Process msiinfo = Process.Start(startInfo))
                {
                    string[] lines = msiinfo.StandardOutput.ReadToEnd().Split(new[] { "\r\n", "\n" }, StringSplitOptions.None);
                    msiinfo.WaitForExit();
                    if (msiinfo.ExitCode != 0)
                    {
                        Logging.logger.Error("msiinfo cannot read " + msiPath);
                        return properties;
                    }
                    foreach (string[] row in lines.Skip(3).Select(line => line.Split(new[] { '\t' }, 2)).Where(row => row.Length == 2))
                    {
                        properties[row[0]] = row[1];
                    }
                }
            }
            catch (Win32Exception ex)
            {
                Logging.logger.Error("Neither the Windows Installer nor msiinfo (msitools) is available to read " + msiPath, ex);
            }
            return properties;
        }

        private static string GetRecordString(IntPtr record, int field)
        {
            int length = 1024;
            StringBuilder value = new StringBuilder(length);
            MsiRecordGetString(record, field, value, ref length);
            return value.ToString();
        }

        [DllImport("msi.dll", CharSet = CharSet.Unicode)]
        private static extern int MsiOpenDatabase(string databasePath, IntPtr persist, out IntPtr database);

        [DllImport("msi.dll", CharSet = CharSet.Unicode)]
        private static extern int MsiDatabaseOpenView(IntPtr database, string query, out IntPtr view);

        [DllImport("msi.dll")]
        private static extern int MsiViewExecute(IntPtr view, IntPtr record);

        [DllImport("msi.dll")]
        private static extern int MsiViewFetch(IntPtr view, out IntPtr record);

        [DllImport("msi.dll", CharSet = CharSet.Unicode)]
        private static extern int MsiRecordGetString(IntPtr record, int field, StringBuilder value, ref int length);

        [DllImport("msi.dll")]
        private static extern int MsiCloseHandle(IntPtr handle);
    }
}
