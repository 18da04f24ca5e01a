// Stands in for the message queue handler's messages: the library imports this namespace and uses none of its types.
namespace AdminStudio.MessageQueueHandler.Messages
{
    internal static class Namespace
    {
    }
}
