/*
 * Plain detached copy of a package's row id and displayed product name, with no session.
 */
namespace AdminStudio.SCCM.Model.Disconnected
{
    /// <summary>A package (snapshot), detached.</summary>
    public class ASCMPackageDisconnected
    {
        public int RowID { get; set; }

        public string DisplayedProductName { get; set; }
    }
}
