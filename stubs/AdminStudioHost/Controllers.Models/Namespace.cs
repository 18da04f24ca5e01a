// Stands in for the namespace AdminStudio.Controllers.Models of another AdminStudio assembly: the library imports it and uses none of its types.
namespace AdminStudio.Controllers.Models
{
    internal static class Namespace
    {
    }
}
