// Stands in for the namespace AdminStudio.UserInterface.Forms of another AdminStudio assembly: the library imports it and uses none of its types.
namespace AdminStudio.UserInterface.Forms
{
    internal static class Namespace
    {
    }
}
