/*
 * Shows the feature values of an enterprise policy in a grid laid out by a custom view. The view
 * text is fetched through ImportUIService for a fixed plugin ID each time SetConnection runs, and
 * is kept in customView. LoadEnterprisePolicy then reads the policy's features from a stored
 * procedure into a name-to-value dictionary and hands both to customBaseGrid1. SetConnection,
 * called directly or through the string constructor, must therefore run before
 * LoadEnterprisePolicy, since customView stays null until then. Both steps use the shared
 * Connection property, so changing it through SetConnection refreshes the view, while assigning
 * the property alone does not.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
namespace AdminStudio.SCCM.Control
{
    public partial class EnterprisePolicyViewControl : UserControl
    {

        /// <summary>
        /// Layout text returned by GetCustomView. It is null until SetView has run and is replaced
        /// on every SetConnection call, so the grid always gets the view of the connection most
        /// recently passed to SetConnection.
        /// </summary>
        private string customView;

        /// <summary>
        /// Xml view for testing
        /// </summary>
        private string _xmlView= @"<?xml version=""1.0"" encoding=""utf-8""?>
<ArrayOfDisplayableFeature xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"">
<DisplayableFeature>
    <Name>Simple passcode</Name>
    <Category>Password</Category>
    <Edit>true</Edit>
    <Type>Boolean</Type>
  </DisplayableFeature>
  <DisplayableFeature>
    <Name>Requires Pin</Name>
    <Category>Password</Category>
    <Edit>true</Edit>
    <Type>Boolean</Type>
  </DisplayableFeature>
  <DisplayableFeature>
    <Name>Max passcode attempts</Name>
    <Category>Password</Category>
    <Edit>true</Edit>
    <Type>Boolean</Type>
  </DisplayableFeature>
  <DisplayableFeature>
    <Name>Max inactivity</Name>
    <Category>Miscelleaneous</Category>
    <Edit>true</Edit>
    <Type>int</Type>
  </DisplayableFeature>
  <DisplayableFeature>
    <Name>Max Pin age</Name>
    <Category>Password</Category>
    <Edit>true</Edit>
    <Type>int</Type>
  </DisplayableFeature>
  <DisplayableFeature>
    <Name>Min Pin complex characters</Name>
    <Category>Password</Category>
    <Edit>true</Edit>
    <Type>int</Type>
  </DisplayableFeature>
  <DisplayableFeature>
    <Name>Min Pin length</Name>
    <Category>Password</Category>
    <Edit>true</Edit>
    <Type>int</Type>
  </DisplayableFeature>
  <DisplayableFeature>
    <Name>Pin History</Name>
    <Category>Password</Category>
    <Edit>true</Edit>
    <Type>int</Type>
  </DisplayableFeature>
  <DisplayableFeature>
    <Name>Max Period to unlock</Name>
    <Category>Password</Category>
    <Edit>true</Edit>
    <Type>int</Type>
  </DisplayableFeature>
  <DisplayableFeature>
    <Name>Requires alphanumeric Pin</Name>
    <Category>Password</Category>
    <Edit>true</Edit>
    <Type>Boolean</Type>
  </DisplayableFeature>
  <DisplayableFeature>
    <Name>Account Modification</Name>
    <Category />
    <Edit>true</Edit>
    <Type>Boolean</Type>
  </DisplayableFeature>
  <DisplayableFeature>
    <Name>Air Drop</Name>
    <Category />
    <Edit>true</Edit>
    <Type>Boolean</Type>
  </DisplayableFeature>
  <DisplayableFeature>
    <Name>Cell data modifications</Name>
    <Category />
    <Edit>true</Edit>
    <Type>Boolean</Type>
  </DisplayableFeature>
  <DisplayableFeature>
    <Name>App installs</Name>
    <Category />
    <Edit>true</Edit>
    <Type>Boolean</Type>
  </DisplayableFeature>
  <DisplayableFeature>
    <Name>Assistant</Name>
    <Category>Assistant</Category>
    <Edit>true</Edit>
    <Type>Boolean</Type>
  </DisplayableFeature>
  <DisplayableFeature>
    <Name>Assistant to query user generated content</Name>
    <Category>Assistant</Category>
    <Edit>true</Edit>
    <Type>Boolean</Type>
  </DisplayableFeature>
  <DisplayableFeature>
    <Name>Assistant when locked</Name>
    <Category>Assistant</Category>
    <Edit>true</Edit>
    <Type>Boolean</Type>
  </DisplayableFeature>
  <DisplayableFeature>
    <Name>Bookstore</Name>
    <Category>Bookstore</Category>
    <Edit>true</Edit>
    <Type>Boolean</Type>
  </DisplayableFeature>
  <DisplayableFeature>
    <Name>Bookstore Erotica</Name>
    <Category>Bookstore</Category>
    <Edit>true</Edit>
    <Type>Boolean</Type>
  </DisplayableFeature>
  <DisplayableFeature>
    <Name>Camera</Name>
    <Category>Camera</Category>
    <Edit>true</Edit>
    <Type>Boolean</Type>
  </DisplayableFeature>
  <DisplayableFeature>
    <Name>Cloud backup</Name>
    <Category>Cloud</Category>
    <Edit>true</Edit>
    <Type>Boolean</Type>
  </DisplayableFeature>
  <DisplayableFeature>
    <Name>Cloud document sync</Name>
    <Category>Cloud</Category>
    <Edit>true</Edit>
    <Type>Boolean</Type>
  </DisplayableFeature>
  <DisplayableFeature>
    <Name>Cloud keychain sync</Name>
    <Category>Cloud</Category>
    <Edit>true</Edit>
    <Type>Boolean</Type>
  </DisplayableFeature>
  <DisplayableFeature>
    <Name>Diagnostic submission</Name>
    <Category />
    <Edit>true</Edit>
    <Type>Boolean</Type>
  </DisplayableFeature>
  <DisplayableFeature>
    <Name>Explicit content</Name>
    <Category />
    <Edit>true</Edit>
    <Type>Boolean</Type>
  </DisplayableFeature>
  <DisplayableFeature>
    <Name>Find friends modification</Name>
    <Category />
    <Edit>true</Edit>
    <Type>Boolean</Type>
  </DisplayableFeature>
  <DisplayableFeature>
    <Name>Fingerprint unlock</Name>
    <Category />
    <Edit>true</Edit>
    <Type>Boolean</Type>
  </DisplayableFeature>
  <DisplayableFeature>
    <Name>Game center</Name>
    <Category />
    <Edit>true</Edit>
    <Type>Boolean</Type>
  </DisplayableFeature>
  <DisplayableFeature>
    <Name>Host pairing</Name>
    <Category />
    <Edit>true</Edit>
    <Type>Boolean</Type>
  </DisplayableFeature>
  <DisplayableFeature>
    <Name>Lock screen control center</Name>
    <Category>Screen Lock</Category>
    <Edit>true</Edit>
    <Type>Boolean</Type>
  </DisplayableFeature>
  <DisplayableFeature>
    <Name>Lock screen notificiations view</Name>
    <Category>Screen Lock</Category>
    <Edit>true</Edit>
    <Type>Boolean</Type>
  </DisplayableFeature>
  <DisplayableFeature>
    <Name>Lock screen today view</Name>
    <Category>Screen Lock</Category>
    <Edit>true</Edit>
    <Type>Boolean</Type>
  </DisplayableFeature>
  <DisplayableFeature>
    <Name>Open from managed to unmanaged</Name>
    <Category />
    <Edit>true</Edit>
    <Type>Boolean</Type>
  </DisplayableFeature>
  <DisplayableFeature>
    <Name>Open from unmanaged to managed</Name>
    <Category />
    <Edit>true</Edit>
    <Type>Boolean</Type>
  </DisplayableFeature>
  <DisplayableFeature>
    <Name>Passbook while locked</Name>
    <Category>Password</Category>
    <Edit>true</Edit>
    <Type>Boolean</Type>
  </DisplayableFeature>
  <DisplayableFeature>
    <Name>Photo stream</Name>
    <Category>Camera</Category>
    <Edit>true</Edit>
    <Type>Boolean</Type>
  </DisplayableFeature>
  <DisplayableFeature>
    <Name>Safari</Name>
    <Category />
    <Edit>true</Edit>
    <Type>Boolean</Type>
  </DisplayableFeature>
  <DisplayableFeature>
    <Name>Screen shot</Name>
    <Category>Camera</Category>
    <Edit>true</Edit>
    <Type>Boolean</Type>
  </DisplayableFeature>
  <DisplayableFeature>
    <Name>Shared stream</Name>
    <Category />
    <Edit>true</Edit>
    <Type>Boolean</Type>
  </DisplayableFeature>
  <DisplayableFeature>
    <Name>UI configuration profile install</Name>
    <Category />
    <Edit>true</Edit>
    <Type>Boolean</Type>
  </DisplayableFeature>
  <DisplayableFeature>
    <Name>Untrusted TLS prompt</Name>
    <Category />
    <Edit>true</Edit>
    <Type>Boolean</Type>
  </DisplayableFeature>
  <DisplayableFeature>
    <Name>YouTube</Name>
    <Category />
    <Edit>true</Edit>
    <Type>Boolean</Type>
  </DisplayableFeature>
  <DisplayableFeature>
    <Name>iTunes</Name>
    <Category />
    <Edit>true</Edit>
    <Type>Boolean</Type>
  </DisplayableFeature>
  <DisplayableFeature>
    <Name>Autonomous single app mode permitted</Name>
    <Category />
    <Edit>true</Edit>
    <Type>Boolean</Type>
  </DisplayableFeature>
  <DisplayableFeature>
    <Name>Force iTunes password</Name>
    <Category />
    <Edit>true</Edit>
    <Type>Boolean</Type>
  </DisplayableFeature>
  <DisplayableFeature>
    <Name>Force limit Ad tracking</Name>
    <Category />
    <Edit>true</Edit>
    <Type>Boolean</Type>
  </DisplayableFeature>
</ArrayOfDisplayableFeature>
 ";

        /// <summary>
        /// Test view xml
        /// </summary>
        private string xmlDistribution = @"<?xml version=""1.0"" encoding=""utf-8""?>
<ArrayOfDisplayableFeature xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"">
<DisplayableFeature>
    <Name>Connection Name</Name>
    <Category>   Distribution Information</Category>
    <Edit>true</Edit>
    <Type>String</Type>
  </DisplayableFeature>
  <DisplayableFeature>
    <Name>Deployment Type</Name>
    <Category>   Distribution Information</Category>
    <Edit>true</Edit>
    <Type>combobox</Type>
	<ValueOptions>SCCM Deployment Plugin, Workspace ONE Distribution Plugin, Altiris Distribution Plugin,XenApp Distribution Plugin</ValueOptions>
  </DisplayableFeature>
  <DisplayableFeature>
    <Name>Server</Name>
    <Category>   Distribution Information</Category>
    <Edit>true</Edit>
    <Type>String</Type>
  </DisplayableFeature>
 <DisplayableFeature>
    <Name>Site Code</Name>
    <Category>   Distribution Information</Category>
    <Edit>true</Edit>
    <Type>String</Type>
  </DisplayableFeature>
 <DisplayableFeature>
    <Name>Authentication Type</Name>
    <Category>  Distribution System Authentication</Category>
    <Edit>true</Edit>
    <Type>combobox</Type>
	<ValueOptions>Windows Authentication, Server Authentication</ValueOptions>
  </DisplayableFeature>
 <DisplayableFeature>
    <Name>User Name</Name>
    <Category>  Distribution System Authentication</Category>
    <Edit>true</Edit>
    <Type>string</Type>	
  </DisplayableFeature>
   <DisplayableFeature>
    <Name>Password</Name>
    <Category>  Distribution System Authentication</Category>
    <Edit>true</Edit>
    <Type>string</Type>	
  </DisplayableFeature>
<DisplayableFeature>
    <Name>Distribution Point</Name>
    <Category> Share Information</Category>
    <Edit>false</Edit>
    <Type>combobox</Type>	
  </DisplayableFeature>
   <DisplayableFeature>
    <Name>Authentication Type</Name>
    <Category> Share Information</Category>
    <Edit>true</Edit>
    <Type>combobox</Type>
	<ValueOptions>Windows Authentication,Server Authentication</ValueOptions>
  </DisplayableFeature>
 <DisplayableFeature>
    <Name>User Name</Name>
    <Category> Share Information</Category>
    <Edit>true</Edit>
    <Type>string</Type>	
  </DisplayableFeature>
<DisplayableFeature>
    <Name>Password</Name>
    <Category> Share Information</Category>
    <Edit>true</Edit>
    <Type>string</Type>	
  </DisplayableFeature>
<DisplayableFeature>
    <Name>Location to Publish Packages</Name>
    <Category> Share Information</Category>
    <Edit>true</Edit>
    <Type>string</Type>	
  </DisplayableFeature>
  </ArrayOfDisplayableFeature>
";

        /// <summary>
        /// Test 1 view xml
        /// </summary>
        private string xmlTest1 = @"<?xml version=""1.0"" encoding=""utf-8""?>
<ArrayOfDisplayableFeature xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"">
<DisplayableFeature>
    <Name>Simple passcode</Name>
    <Category>Password</Category>
    <Edit>true</Edit>
    <Type>string</Type>	
    <Validation>^\d{5}(?:[-\s]\d{4})?$</Validation>
</DisplayableFeature>
<DisplayableFeature>
    <Name>Atest</Name>
    <Category>Password</Category>
    <Edit>true</Edit>
    <Type>Boolean</Type>
    <Validation></Validation>
</DisplayableFeature>
</ArrayOfDisplayableFeature>
";
        /// <summary>
        /// Builds the child controls only and fetches no view, so a caller using this constructor
        /// must call SetConnection before LoadEnterprisePolicy.
        /// </summary>
        public EnterprisePolicyViewControl()
        {
            // The string constructor chains here first, so the child controls exist before
            // SetConnection or any later load touches labelProductName or customBaseGrid1.
            InitializeComponent();
        }

        /// <summary>
        /// Connection string read both by ImportUIService in SetView and by ClientDataLayer in
        /// LoadEnterprisePolicy. Setting it directly changes where features are read from but
        /// leaves customView as it was.
        /// </summary>
        public string Connection { get; set; }
        /// <summary>
        /// Controlled Constructor
        /// </summary>
        public EnterprisePolicyViewControl(string conn) : this()
        {
            // A null or empty string skips SetConnection, leaving Connection and customView null,
            // exactly as with the parameterless constructor.
            if (! string.IsNullOrEmpty(conn))
            {
                // Stores the connection and fetches its view in one step, so the control is ready
                // for LoadEnterprisePolicy when construction ends.
                SetConnection(conn);
            }
        }

        /// <summary>
        /// Resets the connection without retsarting the form
        /// </summary>
        public void SetConnection(string conn)
        {
            // Stored before SetView runs, because SetView reads this property rather than taking
            // the string as an argument.
            this.Connection = conn;
            // Refreshes customView for the new connection. A grid that is already loaded keeps its
            // old layout and values until LoadEnterprisePolicy runs again.
            SetView();
        }

        /// <summary>
        /// Fetches the custom view registered under EPPluginID from the current Connection and
        /// keeps it for every later LoadEnterprisePolicy call, so the service is queried once per
        /// SetConnection rather than once per policy.
        /// </summary>
        private void SetView()
        {
            // A new service object is built from the current connection on every call, so no
            // service state carries over from an earlier connection.
            var ifc = new ImportUIService(this.Connection);
            customView = ifc.GetCustomView(EPPluginID);
        }
        /// <summary>
        /// Fixed plugin ID under which the enterprise policy view is looked up. It is static, so
        /// every instance of the control asks for the same view, differing only by connection.
        /// </summary>
        private static string EPPluginID = "988d5be6-265a-4e2e-a986-2d7a26c142ab";

        /// <summary>
        /// Dynamically loads Enterprise Policies and Feature sets
        /// </summary>
        public void LoadEnterprisePolicy(int policyID, string name)
        {


            // Uses the same Connection that supplied the view, so the layout and the feature
            // values come from the same connection string.
            var sdc = new AdminStudio.DataLayer.ClientDataLayer(Connection);

            // Runs the stored procedure with policyID as its only argument and maps each row to an
            // ASCMFeature. ToList enumerates the rows inside the callback, so they are all read
            // before Execute returns.
            var expolicy = sdc.Execute(session =>
                                       session.GetObjectsFromSproc<AdminStudio.SCCM.Model.MobileTestingDataModelCode.ASCMFeature>("assp_MobileGetFeaturesForFeatureSet", policyID).ToList());
            
            // Keyed by feature name, with the feature's list value as stored. The grid receives
            // this dictionary as the data to fill into the view.
            var features = new Dictionary<string, string>();
            
            // Dictionary.Add throws ArgumentException when two rows share a FeatureName and
            // ArgumentNullException on a null name, so names must be unique and non-null within a
            // feature set. For example, the rows (Camera, true) and (Min Pin length, 4) give
            // {Camera: true, Min Pin length: 4}. An empty result gives an empty dictionary.
            expolicy.ForEach(x => features.Add(x.FeatureName, x.FeatureListValue));



            // Shows the name the caller passed in; it is not taken from the query results.
            this.labelProductName.Text = name;
            // Both grid options are assigned before LoadView so that they are in place when the
            // view is built. They are set again on every load, so changing them elsewhere lasts
            // only until the next policy is loaded.
            customBaseGrid1.DefaultMessage = "Not Set";
            customBaseGrid1.IncludeDefaultValue = false;
            // Pairs the layout text fetched in SetView with this policy's feature values. If
            // SetConnection has not run, customView is still null at this point.
            customBaseGrid1.LoadView(customView, features);


        }
        /// <summary>
        /// Releases the components container only when disposing is true, that is, on an explicit
        /// Dispose call rather than during finalization, when other managed objects may already be
        /// gone.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs whether or not disposing is true, so the base UserControl can always release
            // its own handle and child controls.
            base.Dispose(disposing);
        }

    }
}
