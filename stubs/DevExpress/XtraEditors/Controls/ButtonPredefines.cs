// Stands in for DevExpress: DevExpress.XtraEditors.Controls.ButtonPredefines enum.
namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines
    {
        Glyph,
        Close,
        Right,
        Left,
        Up,
        Down,
        Ellipsis,
        Undo,
        Redo,
        Minus,
        Plus,
        OK,
        Delete,
        Separator,
        DropDown,
        Combo,
        Clear,
        Search
    }
}
