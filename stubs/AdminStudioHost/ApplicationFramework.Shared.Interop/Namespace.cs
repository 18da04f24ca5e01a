// Stands in for the namespace AdminStudio.ApplicationFramework.Shared.Interop of another AdminStudio assembly: the library imports it and uses none of its types.
namespace AdminStudio.ApplicationFramework.Shared.Interop
{
    internal static class Namespace
    {
    }
}
