/*
 * Persistent link between one application and a category number.
 */
using DevExpress.Xpo;

namespace AdminStudio.SCCM.Model
{
    /// <summary>Assigns a category to an application.</summary>
    public class ASApplicationCategories : XPObject
    {
        public ASApplicationCategories(Session session) : base(session) { }

        /// <summary>
        /// ApplicationID holds the application object itself, while CategoryID is a plain integer
        /// with no association.
        /// </summary>
        private ASCMApplication _applicationID;
        public ASCMApplication ApplicationID { get => _applicationID; set => SetPropertyValue(nameof(ApplicationID), ref _applicationID, value); }

        private int _categoryID;
        public int CategoryID { get => _categoryID; set => SetPropertyValue(nameof(CategoryID), ref _categoryID, value); }
    }
}
