/*
 * Pairs a DataType value with the text shown for it, persisted through XPO; the class has no
 * behavior beyond its change-tracked property setters.
 */
using AdminStudio.Utilities;
using DevExpress.Xpo;

namespace AdminStudio.SCCM.Model
{
    /// <summary>A data type of global conditions.</summary>
    public class ASCMDataTypeDefinition : XPObject
    {
        public ASCMDataTypeDefinition(Session session) : base(session) { }

        private DataType _dataType;
        public DataType DataType { get => _dataType; set => SetPropertyValue(nameof(DataType), ref _dataType, value); }

        private string _displayName;
        public string DisplayName { get => _displayName; set => SetPropertyValue(nameof(DisplayName), ref _displayName, value); }
    }
}
