// Stands in for the namespace AdminStudio.TreeListView of another AdminStudio assembly: the library imports it and uses none of its types.
namespace AdminStudio.TreeListView
{
    internal static class Namespace
    {
    }
}
