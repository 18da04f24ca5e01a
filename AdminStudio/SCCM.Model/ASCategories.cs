using DevExpress.Xpo;

namespace AdminStudio.SCCM.Model
{
    /// <summary>An application category; Parent is the CategoryID of its parent category (0 at the top).</summary>
    public class ASCategories : XPObject
    {
        public ASCategories(Session session) : base(session) { }

        private int _categoryID;
        public int CategoryID { get => _categoryID; set => SetPropertyValue(nameof(CategoryID), ref _categoryID, value); }

        private string _name;
        public string Name { get => _name; set => SetPropertyValue(nameof(Name), ref _name, value); }

        private int _parent;
        public int Parent { get => _parent; set => SetPropertyValue(nameof(Parent), ref _parent, value); }
    }
}
