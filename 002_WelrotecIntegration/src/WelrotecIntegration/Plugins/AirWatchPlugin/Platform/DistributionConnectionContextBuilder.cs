/*
 * Reads a distribution connection from two sections of an XML file into a SysConnectionInfoModel.
 * Create stores the path, makes a separate builder instance and fills it: first name, plugin id,
 * server and site code, then the authentication mode and, when Windows authentication is off, the
 * user name and password. The returned instance carries the results in its public properties. The
 * builder that Create was called on keeps only the path and that reference.
 */
using AdminStudio.ApplicationFramework.Shared.Classes;
using AdminStudio.Utilities.Provider.XML;
using System.Collections.Generic;

namespace AirWatchPlugin.Platform
{
    internal class DistributionConnectionContextBuilder
    {
        #region field constant

        private const string CONNECTION_NAME = "Name";
        private const string PLUGIN_ID = "PluginId";
        private const string SERVER = "Server";
        private const string SITE_CODE = "SiteCode";
        private const string USE_WINDOWS_AUTHENTICATION = "UseWindowsAuthentication";
        private const string USER_NAME = "UserName";
        private const string PASSWORD = "Password";
        private const string DISTRIBUTION_INFORMATION = "DistributionInformation";
        private const string DISTRIBUTION_SYSTEM_AUTHENTICATION = "DistributionSystemAuthentication";

        #endregion

        #region fields

        private string _xmlPath;
        private DistributionConnectionContextBuilder _context;

        #endregion

        #region builder property

        public SysConnectionInfoModel ConnectionModel { get; private set; }
        /// <summary>
        /// Starts true, so a returned builder reports Windows authentication unless the XML turns
        /// it off.
        /// </summary>
        public bool UseDistributionSystemWindowsAuth { get; private set; } = true;

        #endregion

        #region build method

        internal DistributionConnectionContextBuilder Create(string xmlPath)
        {
            _xmlPath = xmlPath;
            // _context must be assigned before the two setters run, since both write through it.
            _context = new DistributionConnectionContextBuilder
            {
                ConnectionModel = new SysConnectionInfoModel()
            };
            SetDistributionInformation();
            SetDistributionSystemAuthentication();
            return _context;
        }

        #endregion

        #region private methods

        private void SetDistributionInformation()
        {
            var xmlData = XMLHelper.GetXmlNodeElements(_xmlPath, DISTRIBUTION_INFORMATION);

            xmlData.TryGetValue(CONNECTION_NAME, out string name);
            xmlData.TryGetValue(PLUGIN_ID, out string pluginId);
            xmlData.TryGetValue(SERVER, out string server);
            // A key missing from the section leaves its variable null, so the model gets null and
            // the validator reports it.
            xmlData.TryGetValue(SITE_CODE, out string siteCode);

            _context.ConnectionModel.Name = name;
            _context.ConnectionModel.PluginId = pluginId;
            _context.ConnectionModel.Server = server;
            // The site code goes into the model's Object property, which is the property the
            // validator checks.
            _context.ConnectionModel.Object = siteCode;            
        }

        private void SetDistributionSystemAuthentication()
        {
            var xmlAttributes = XMLHelper.GetXmlNodeElements(_xmlPath, DISTRIBUTION_SYSTEM_AUTHENTICATION);
            // Starts with Windows authentication, and clears it on both the model and the builder
            // flag when the check below fails.
            _context.ConnectionModel.DistributionWindowsAuthentication = true;

            if (!UseWindowsAuthentication(xmlAttributes))
            {
                _context.ConnectionModel.DistributionWindowsAuthentication = false;
                SetDistributionServerCredentials(xmlAttributes);
                _context.UseDistributionSystemWindowsAuth = false;
            }
        }

        private void SetDistributionServerCredentials(Dictionary<string,string> xmlData)
        {
            xmlData.TryGetValue(USER_NAME, out string userName);
            xmlData.TryGetValue(PASSWORD, out string password);

            _context.ConnectionModel.DistributionUser = userName;
            _context.ConnectionModel.DistributionPassword = password;                        
        }

        private bool UseWindowsAuthentication(Dictionary<string,string> xmlData)
        {
            // True only when the conversion call returns true and its out value is also true; any
            // other outcome selects login with user name and password.
            return XMLHelper.ConvertXmlElementToBool(xmlData, USE_WINDOWS_AUTHENTICATION, out bool result) && result;
        }

        #endregion       
    }
}
