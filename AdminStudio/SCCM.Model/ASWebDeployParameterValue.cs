/*
 * Stores the text value of one web deploy parameter for one package on one IIS server, so the same
 * parameter can hold a different value for each package and server pair. None of the three
 * references carries an Association.
 */
using DevExpress.Xpo;

namespace AdminStudio.SCCM.Model
{
    /// <summary>The value of a web deploy parameter for a package on an IIS server.</summary>
    public class ASWebDeployParameterValue : XPObject
    {
        public ASWebDeployParameterValue(Session session) : base(session) { }

        private ASCMPackage _pkgRowID_;
        public ASCMPackage PkgRowID_ { get => _pkgRowID_; set => SetPropertyValue(nameof(PkgRowID_), ref _pkgRowID_, value); }

        /// <summary>
        /// Holds the server object itself, not a number.
        /// </summary>
        private ASIISServers _iISId;
        public ASIISServers IISId { get => _iISId; set => SetPropertyValue(nameof(IISId), ref _iISId, value); }

        private ASWebDeployParameter _parameterOid;
        public ASWebDeployParameter ParameterOid { get => _parameterOid; set => SetPropertyValue(nameof(ParameterOid), ref _parameterOid, value); }

        private string _value;
        public string Value { get => _value; set => SetPropertyValue(nameof(Value), ref _value, value); }
    }
}
