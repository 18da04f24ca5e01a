/*
 * Adds warning icons to command-line text editors and chooses tooltip text for them.
 * GetWarningIconRepositoryItemTextEdit stores a property name in the icon image's Tag.
 * GetToolTipMessage reads that tag back and picks a resource message, which varies with isLegacy.
 */
using System.Drawing;
using System.Windows.Forms;
using AdminStudio.SCCM.Control.Properties;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;

namespace AdminStudio.SCCM.Control
{
    public class DeploymentTypeMessageProvider
    {
        public static string GetToolTipMessage(TextEditViewInfo editInfo, bool isLegacy)
        {
            // An editor with no context image, or with an unrecognised tag, gets an empty tooltip.
            if (editInfo?.ContextImage != null)
            {
                // Install shows the blank-command-line message only for legacy and nothing
                // otherwise. Uninstall shows the blank message for legacy and the general
                // command-line message otherwise. Repair always shows the blank message.
                switch (((string)editInfo.ContextImage.Tag))
                {
                    case "InstallCommandLine":
                        if (!isLegacy)
                            return string.Empty;
                        return Resources.Msg_Info_Blank_CmdLine;
                    case "UninstallCommandLine":
                        if (isLegacy)
                            return Resources.Msg_Info_Blank_CmdLine;
                        return Resources.Msg_Info_CmdLine;
                    case "RepairCommandLine":
                        return Resources.Msg_Info_Blank_CmdLine;
                }
            }
            return string.Empty;
        }

        public static void GetWarningIconRepositoryItemTextEdit(RepositoryItemTextEdit repositoryItemTextEdit, string propertyName)
        {
            repositoryItemTextEdit.ContextImageOptions.Alignment = ContextImageAlignment.Far;
            repositoryItemTextEdit.ContextImageOptions.Image = Resources.warning16;
            // propertyName must equal one of the case strings above, such as
            // "UninstallCommandLine", for a tooltip to appear.
            repositoryItemTextEdit.ContextImageOptions.Image.Tag = propertyName;
        }
    }
}
