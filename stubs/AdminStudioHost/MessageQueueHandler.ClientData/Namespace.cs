// Stands in for the message queue handler's client data: the library imports this namespace and uses none of its types.
namespace AdminStudio.MessageQueueHandler.ClientData
{
    internal static class Namespace
    {
    }
}
