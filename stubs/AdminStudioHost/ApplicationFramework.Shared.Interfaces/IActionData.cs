// Stand-in for the host's request data handed to a plug-in action (AdminStudio Application Framework).
using System.Threading;
using AdminStudio.Utilities;

namespace AdminStudio.ApplicationFramework.Shared.Interfaces
{
    public interface IActionData
    {
        CancellationToken CancellationToken { get; }

        void Report(string message, TransactionMessageType type);

        void ReportData(string data);
    }
}
