using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;

namespace AdminStudio.SCCM.Model
{
    /// <summary>An application of the catalog: its deployment types and its property values.</summary>
    public class ASCMApplication : XPObject
    {
        public ASCMApplication(Session session) : base(session) { }

        private int _groupID;
        public int GroupID { get => _groupID; set => SetPropertyValue(nameof(GroupID), ref _groupID, value); }

        /// <summary>The application's name: the name of its catalog group.</summary>
        public string Name => Session.ExecuteScalar("SELECT GroupName FROM cstblGroups WHERE GroupCode = " + GroupID) as string;

        [Association("ASCMApplication-DeploymentTypes")]
        public XPCollection<ASCMDeploymentType> DeploymentTypes => GetCollection<ASCMDeploymentType>(nameof(DeploymentTypes));

        [Association("ASCMApplication-Properties")]
        public XPCollection<ASCMPropertyValue> Properties => GetCollection<ASCMPropertyValue>(nameof(Properties));

        /// <summary>The keywords held comma-separated in the application's "Keywords" property value.</summary>
        public IEnumerable<string> Keywords
        {
            get
            {
                string value = Properties.FirstOrDefault(p => p.PropertyName == "Keywords")?.Value;
                return string.IsNullOrEmpty(value) ? null : value.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(k => k.Trim());
            }
        }

        /// <summary>The deployment types as rows for the deployment type grid.</summary>
        public List<ASCMDeploymentTypeForUI> DeploymentTypesForUI => DeploymentTypes.Select(dt => new ASCMDeploymentTypeForUI { Oid = dt.Oid, Name = dt.Name, Type = dt.Type, Priority = dt.Priority }).ToList();
    }
}
