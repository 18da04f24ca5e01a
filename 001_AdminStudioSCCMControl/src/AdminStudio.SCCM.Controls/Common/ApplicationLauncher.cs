/*
 * Starts an external tool from the constructor. For any tool ID other than 4, it queries
 * wftblTools for that ID and reads the second column of the first row as an executable path. It
 * replaces the "[InstallLocation]" token in that path with the product location and starts the
 * process. ID 4 instead starts isdev.exe in the folder returned by GetInstallShieldPath. Errors
 * are logged and not rethrown.
 */
using System;
using System.Diagnostics;
using System.Text;
using AdminStudio.DataLayer;
using AdminStudio.Logger;
using AdminStudio.Utilities.Provider;
using DevExpress.Xpo.DB;

namespace AdminStudio.SCCM.Control
{
    class ApplicationLauncher
    {
        public ApplicationLauncher(string connectionString, long toolId)
        {
            try
            {
                if (toolId != 4)
                {
                    string toolInfoQuerry = string.Format("SELECT * FROM wftblTools WHERE ToolID = {0}", toolId);
                    ClientDataLayer layer = new ClientDataLayer(connectionString);
                    var selectedData = layer.Execute(session => session.ExecuteQuery(toolInfoQuerry));
                    string exeLocation = string.Empty;
                    
                    // Only the first row of the first result set is used. If that row or its
                    // second value is null, the location stays empty.
                    SelectStatementResultRow resultRow = selectedData.ResultSet[0]?.Rows[0];
                    if (resultRow != null && resultRow.Values[1] != null)
                        exeLocation = (string)resultRow.Values[1];
                    StringBuilder strPath = BuildPathBasedOnExe(toolId, exeLocation);
                    Process.Start(strPath.ToString());
                }
                else
                {
                    GeneralUtilities utility = new GeneralUtilities(string.Empty);
                    Process.Start(utility.GetInstallShieldPath() + "\\isdev.exe");
                }
            }
            catch (Exception exp)
            {
                // The constructor returns normally even when the launch fails, so callers cannot
                // tell whether a process was started.
                Logging.logger.Error(string.Format("ApplicationLauncher:Exception Occured-> {0}", exp.Message));
            }
        }

        /// <summary>
        /// Builds the filepath based on location from database table wftblTools
        /// </summary>
        static StringBuilder BuildPathBasedOnExe(long toolId, string executableLocation)
        {
            GeneralUtilities utility = new GeneralUtilities(string.Empty);
            StringBuilder track = null;
            string productLocation = utility.GetASProductLocation();
            if (executableLocation != string.Empty)
            {
                // Every "[InstallLocation]" token is replaced. For example,
                // "[InstallLocation]\bin\tool.exe" with product location D becomes
                // "D\bin\tool.exe".
                track = new StringBuilder(executableLocation);
                track.Replace("[InstallLocation]", productLocation);
            }
            Logging.logger.Info(string.Format("BuildPathBasedOnExe:Path for executable-> {0}", track));
            return track;
        }
    }
}
