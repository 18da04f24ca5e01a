// Stands in for the namespace AdminStudio.SCCM.Controllers.Controller of another AdminStudio assembly: the library imports it and uses none of its types.
namespace AdminStudio.SCCM.Controllers.Controller
{
    internal static class Namespace
    {
    }
}
