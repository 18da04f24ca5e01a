// Stands in for the namespace AdminStudio.WPFFramework of another AdminStudio assembly: the library imports it and uses none of its types.
namespace AdminStudio.WPFFramework
{
    internal static class Namespace
    {
    }
}
