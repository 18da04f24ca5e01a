/*
 * Persistent entry of a deployment type in an App-V environment group, holding its package name
 * and a position. Non-persistent flags mark pending additions and removals.
 */
using DevExpress.Xpo;

namespace AdminStudio.SCCM.Model
{
    /// <summary>A deployment type in an App-V virtual environment group, in DTOrder.</summary>
    public class ASCMAppVEnvGroupObject : XPObject
    {
        public ASCMAppVEnvGroupObject(Session session) : base(session) { }

        private ASCMAppVEnvGroup _group;
        [Association("ASCMAppVEnvGroup-GroupDeploymentTypes")]
        public ASCMAppVEnvGroup Group { get => _group; set => SetPropertyValue(nameof(Group), ref _group, value); }

        private string _packageName;
        public string PackageName { get => _packageName; set => SetPropertyValue(nameof(PackageName), ref _packageName, value); }

        private int _dTOrder;
        /// <summary>
        /// DTOrder is a plain stored number; nothing here keeps the values unique or contiguous
        /// within a group.
        /// </summary>
        public int DTOrder { get => _dTOrder; set => SetPropertyValue(nameof(DTOrder), ref _dTOrder, value); }

        [NonPersistent]
        public bool isNewlyAdded { get; set; }

        [NonPersistent]
        public bool isDeleted { get; set; }
    }
}
