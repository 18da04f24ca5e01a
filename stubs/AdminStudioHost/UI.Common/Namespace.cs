// Stands in for the namespace AdminStudio.UI.Common of another AdminStudio assembly: the library imports it and uses none of its types.
namespace AdminStudio.UI.Common
{
    internal static class Namespace
    {
    }
}
