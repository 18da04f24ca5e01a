/*
 * Shows a modal dialog and returns its DialogResult.
 */
using System.Windows.Forms;

namespace AdminStudio.SCCM.Control
{
    public interface IApplicationManagerControlFactory
    {
        DialogResult ShowDialog();
    }
}
