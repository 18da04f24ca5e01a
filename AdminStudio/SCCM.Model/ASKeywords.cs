using DevExpress.Xpo;

namespace AdminStudio.SCCM.Model
{
    /// <summary>A keyword that applications can be tagged with.</summary>
    public class ASKeywords : XPObject
    {
        public ASKeywords(Session session) : base(session) { }

        private string _keyword;
        public string Keyword { get => _keyword; set => SetPropertyValue(nameof(Keyword), ref _keyword, value); }
    }
}
