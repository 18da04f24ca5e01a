// Stand-in for one message of the host's request record (AdminStudio Application Framework).
using AdminStudio.Utilities;

namespace AdminStudio.ApplicationFramework.SharedObjects
{
    public class ReceiptMessage
    {
        public ReceiptMessage(string text, TransactionMessageType type)
        {
            Text = text;
            Type = type;
        }

        public string Text { get; }

        public TransactionMessageType Type { get; }
    }
}
