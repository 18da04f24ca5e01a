// Stands in for DevExpress: DevExpress.XtraRichEdit.API.Native.Document (the document of a RichEditControl; the files only import its namespace).
namespace DevExpress.XtraRichEdit.API.Native
{
    public interface Document
    {
    }
}
