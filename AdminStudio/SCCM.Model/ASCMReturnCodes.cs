/*
 * One installer return code with its number, type, name and description. The Association puts it
 * on the ASCMInstaller side of "ASCMInstaller-ReturnCodes", and Package is a separate plain
 * reference.
 */
using DevExpress.Xpo;

namespace AdminStudio.SCCM.Model
{
    /// <summary>A return code of a deployment type's installer.</summary>
    public class ASCMReturnCodes : XPObject
    {
        public ASCMReturnCodes(Session session) : base(session) { }

        private ASCMInstaller _installer;
        [Association("ASCMInstaller-ReturnCodes")]
        public ASCMInstaller Installer { get => _installer; set => SetPropertyValue(nameof(Installer), ref _installer, value); }

        private int _value;
        /// <summary>
        /// An int, so any signed 32-bit code fits, negative codes included.
        /// </summary>
        public int Value { get => _value; set => SetPropertyValue(nameof(Value), ref _value, value); }

        private string _codeType;
        public string CodeType { get => _codeType; set => SetPropertyValue(nameof(CodeType), ref _codeType, value); }

        private string _name;
        public string Name { get => _name; set => SetPropertyValue(nameof(Name), ref _name, value); }

        private string _description;
        public string Description { get => _description; set => SetPropertyValue(nameof(Description), ref _description, value); }

        private ASCMPackage _package;
        public ASCMPackage Package { get => _package; set => SetPropertyValue(nameof(Package), ref _package, value); }
    }
}
