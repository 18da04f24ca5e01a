namespace AdminStudio.SCCM.Control.MsixSigning.SignPackageService
{
    /// <summary>
    /// The outcome of signing a package and the message shown for it.
    /// </summary>
    public class SignPackageResult
    {
        public SignPackageResult(SignResultType signResultType, string message)
        {
            SignResultType = signResultType;
            Message = message;
        }

        public SignResultType SignResultType { get; }

        public string Message { get; }
    }
}
