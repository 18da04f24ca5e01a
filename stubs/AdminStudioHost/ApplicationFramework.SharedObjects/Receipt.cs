// Stand-in for the host's record of one finished request (AdminStudio Application Framework).
using System.Collections.Generic;

namespace AdminStudio.ApplicationFramework.SharedObjects
{
    public class Receipt
    {
        public Receipt()
        {
            Messages = new List<ReceiptMessage>();
            ChildReceipts = new List<Receipt>();
        }

        public int PackageID { get; set; }

        public string FileName { get; set; }

        public List<ReceiptMessage> Messages { get; }

        public List<Receipt> ChildReceipts { get; }
    }
}
