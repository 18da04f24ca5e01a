/*
 * Publishes an application's binary to AirWatch in two steps: upload the blob, then install the
 * package through the connection after RestToBaseUrl. The result is true only when both steps
 * succeed.
 */
using AdminStudio.Utilities;
using System.Net;

namespace AirWatchPlugin
{
    public sealed partial class AirWatchPlugin
    {
        private bool PublishBinary(AirWatchConnectionProperties connectionProperties, AirWatchApplication application, IImportData data)
        {
            LogInfo(METHOD_ENTERED, true);
            if (!_awHelper.TryUploadBlobToAirwatch(connectionProperties, application, data, LogMessage, ReportMessage))
            {
                // When the upload fails, the method returns before METHOD_EXIT is logged.
                return false;
            }
            connectionProperties.RestToBaseUrl();
            var responseCode = _awHelper.InstallPackageToAirWatch(connectionProperties, application.AirWatchProperties);
            LogInfo(METHOD_EXIT, true);
            // Any status other than 200 OK, even another 2xx code, counts as failure.
            return responseCode == HttpStatusCode.OK;
        }
    }
}
