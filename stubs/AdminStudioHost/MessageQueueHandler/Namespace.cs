// Stands in for AdminStudio's message queue handler: the library imports this namespace and uses none of its types.
namespace AdminStudio.MessageQueueHandler
{
    internal static class Namespace
    {
    }
}
