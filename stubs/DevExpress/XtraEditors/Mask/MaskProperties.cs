// Stands in for DevExpress: DevExpress.XtraEditors.Mask.MaskProperties (input mask settings of a text editor).
namespace DevExpress.XtraEditors.Mask
{
    public class MaskProperties
    {
        public MaskProperties()
        {
            EditMask = string.Empty;
        }

        public MaskType MaskType { get; set; }

        public string EditMask { get; set; }

        public bool BeepOnError { get; set; }
    }
}
