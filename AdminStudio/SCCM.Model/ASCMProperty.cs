using DevExpress.Xpo;

namespace AdminStudio.SCCM.Model
{
    /// <summary>The definition of a property (name and value type) that property values refer to.</summary>
    public class ASCMProperty : XPObject
    {
        public ASCMProperty(Session session) : base(session) { }

        private string _name;
        public string Name { get => _name; set => SetPropertyValue(nameof(Name), ref _name, value); }

        private string _type;
        public string Type { get => _type; set => SetPropertyValue(nameof(Type), ref _type, value); }
    }
}
