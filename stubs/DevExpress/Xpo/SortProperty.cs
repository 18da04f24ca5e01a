// Stands in for DevExpress XPO: SortProperty, one ORDER BY term of a collection.
using DevExpress.Xpo.DB;

namespace DevExpress.Xpo
{
    public class SortProperty
    {
        public SortProperty(string propertyName, SortingDirection direction)
        {
            PropertyName = propertyName;
            Direction = direction;
        }

        public string PropertyName { get; set; }

        public SortingDirection Direction { get; set; }
    }
}
