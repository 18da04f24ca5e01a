/*
 * Turns the connection settings in one XML file into a JSON string. Each call rebuilds the builder
 * from the path, then serializes its connection model together with the validation messages. Those
 * messages form an empty string when every check passes.
 */
using AdminStudio.ApplicationFramework.Shared.Classes;
using AdminStudio.Utilities;
using System.Text;

namespace AirWatchPlugin.Platform
{
    public class PlatformDataProvider
    {
        #region fields

        private readonly string _xmlPath;
        private DistributionConnectionContextBuilder _connectionData;

        #endregion

        #region constructor

        public PlatformDataProvider(string xmlPath)
        {
            _xmlPath = xmlPath;
        }

        #endregion

        #region public method 

        public string GetDistributionConnectionData() 
        {
            // Must run first, because both the model and the error text below read
            // _connectionData.
            GetConnectionData();
            return JsonConverter.Serialize(new ResponseModel<SysConnectionInfoModel>(
                _connectionData.ConnectionModel,
                GetErrorMessages()));
        }

        #endregion

        #region private methods

        private void GetConnectionData()
        {
            _connectionData = new DistributionConnectionContextBuilder().Create(_xmlPath);
        }

        private string GetErrorMessages()
        {
            return _connectionData.GetValidationMessage(new StringBuilder()).ToString();
        }

        #endregion
    }
}
