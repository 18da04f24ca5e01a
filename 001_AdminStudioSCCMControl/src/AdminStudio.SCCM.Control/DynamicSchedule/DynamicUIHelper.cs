/*
 * Manages the plugin tabs of a DevExpress tab control, which it recognises only by the name prefix
 * DynamicPluginTab. One method removes those tabs, and another asks each
 * CustomDeploymentTypeControl on them to save its view. GetActivePlugins lists deployment plugins
 * that support dynamic UI and have a system connection. GetValidPluginID turns a plugin GUID into
 * a compact uppercase string.
 */
using AdminStudio.ApplicationFramework.SharedObjects;
using AdminStudio.Services.Client;
using DevExpress.XtraTab;
using System.Collections.Generic;
using System.Linq;

namespace AdminStudio.SCCM.Control
{
    public class DynamicUIHelper
    {
        /// <summary>
        /// Removes dynamically added plugin deployment UI tabs
        /// </summary>
        public static void RemovePluginTabs(XtraTabControl ctrl)
        {
            // Walks backwards so that removing a page does not shift the indexes still to be
            // visited.
            for (int c = ctrl.TabPages.Count - 1; c >= 0; c--)
            {
                if (ctrl.TabPages[c].Name.StartsWith("DynamicPluginTab"))
                    ctrl.TabPages.Remove(ctrl.TabPages[c]);
            }
        }

        public static List<SupportedPlugin> GetActivePlugins(string connectionString)
        {
            var afi = new ApplicationFrameworkInterface(connectionString);
            return afi.GetDeploymentPluginsSupported().Where(x => x.SupportedInterfaces.Contains(nameof(PluginInfo.ISupportDynamicUI)) && afi.IsSysConnectionDefined(x.PluginID)).Select(y => y).ToList();
        }
        public static string GetValidPluginID(System.Guid pluginID)
        {
            // Turns the 36-character hyphenated form into 32 uppercase hex digits.
            return pluginID.ToString().ToUpper().Replace("-", string.Empty);
        }
        public static void SaveDeploymentView(XtraTabControl tabControl)
        {
            foreach (XtraTabPage tp in tabControl.TabPages)
            {
                if (tp.Name.StartsWith("DynamicPluginTab"))
                {
                    foreach (var c in tp.Controls)
                    {
                        if (c != null && c is CustomDeploymentTypeControl)
                            (c as CustomDeploymentTypeControl).SaveDeploymentView();
                    }
                }
            }
        }
    }
}
