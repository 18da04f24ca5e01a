// Stands in for the namespace AdminStudio.MdbStructure of another AdminStudio assembly: the library imports it and uses none of its types.
namespace AdminStudio.MdbStructure
{
    internal static class Namespace
    {
    }
}
