/*
 * Declares two private enums inside the partial user control, each giving fixed integer codes to a
 * three-way choice.
 */
using AdminStudio.SCCM.Constants;
using AdminStudio.SCCM.Integrator;
using AdminStudio.Sccm;
using AdminStudio.SCCM.Helper;
using AdminStudio.SCCM.Model;
using AdminStudio.SCCM.Properties;
using AdminStudio.SCCM.PropertyControls;
using AdminStudio.UserInterface.Forms;
using AdminStudio.Utilities;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraVerticalGrid.Rows;
using AdminStudio.ESBIntegration;
using Microsoft.ConfigurationManagement.ApplicationManagement;
using Microsoft.ConfigurationManagement.ApplicationManagement.MsiInstaller;
using System.Collections.Concurrent;
using System.Data.SqlClient;
using System.IO.Packaging;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;

namespace AdminStudio.SCCM.Control
{
    public partial class DeploymentTypeControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// The explicit values tie each name to a fixed integer, so Any is 0, User is 1 and System
        /// is 2 whenever the enum is cast.
        /// </summary>
        enum ExecutionContextType
        {
            Any = 0,
            User = 1,
            System = 2
        }

        /// <summary>
        /// A three-state setting rather than a bool: Null sits between True (0) and False (2), so
        /// renumbering these members would change what each integer means.
        /// </summary>
        enum LogonRequirement
        {
            True=0,
            Null=1,
            False=2
        }
    }
}
