/*
 * Shows a search control as a modal dialog and returns its DialogResult.
 */
using System.Windows.Forms;

namespace AdminStudio.SCCM.Control
{
    public interface IWelrotecApplicationSearchControl
    {
        DialogResult ShowDialog();
    }
}
