// Stands in for the ESB integration service (FlexNet Manager Platform / Welrotec web service): answers from
// FlexNetManagerServer.Current (the FLEXNET_SERVER setting), "unreachable" when none is configured.
using System.Collections.Generic;
using System.Linq;
using AdminStudio.ESBIntegration;
using DevExpress.Xpo;

namespace AdminStudio.ESB.Integration
{
    public class IntegrationService
    {
        public const string UnreachableMessage = "Could not connect to the FlexNet Manager Platform server.";

        public List<string> GetSoftwareClassifications(Session session, ref FNMPResponse response)
        {
            FlexNetManagerServer server = Connect(ref response);
            return server == null ? null : new List<string>(server.Classifications);
        }

        /// <summary>Creates the local application and returns its Welrotec identifier (null on failure).</summary>
        public string CreateApplication(Session session, ARLApplication application, ref FNMPResponse response)
        {
            FlexNetManagerServer server = Connect(ref response);
            if (server == null)
            {
                return null;
            }
            application.WelrotecID = server.NextLocalIdentifier();
            server.Applications.Add(application);
            return application.WelrotecID;
        }

        /// <summary>Assigns the classification (1-based, in the order GetSoftwareClassifications lists them).</summary>
        public bool AssignClassification(string welrotecId, int classificationId, Session session, ref FNMPResponse response)
        {
            FlexNetManagerServer server = Connect(ref response);
            if (server == null)
            {
                return false;
            }
            ARLApplication application = server.Applications.FirstOrDefault(a => a.WelrotecID == welrotecId);
            if (application == null || classificationId < 1 || classificationId > server.Classifications.Count)
            {
                response.ErrorMessage = application == null ? "Unknown application " + welrotecId + "." : "Unknown classification.";
                return false;
            }
            application.ClassificationID = classificationId;
            return true;
        }

        private static FlexNetManagerServer Connect(ref FNMPResponse response)
        {
            response = new FNMPResponse();
            if (FlexNetManagerServer.Current == null)
            {
                response.ErrorMessage = UnreachableMessage;
            }
            return FlexNetManagerServer.Current;
        }
    }
}
