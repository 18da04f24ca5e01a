// Stands in for DevExpress: DevExpress.XtraBars.Docking2010.Views.BaseDocument (the files only import its namespace).
namespace DevExpress.XtraBars.Docking2010.Views
{
    public class BaseDocument
    {
    }
}
