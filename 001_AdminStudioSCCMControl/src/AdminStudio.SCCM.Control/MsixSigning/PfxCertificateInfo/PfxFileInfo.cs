namespace AdminStudio.SCCM.Control.MsixSigning.PfxCertificateInfo
{
    /// <summary>
    /// A certificate given as a .pfx file and its password.
    /// </summary>
    public class PfxFileInfo : PfxCertificate
    {
        public PfxFileInfo(string pfxFilePath, string password)
        {
            PfxFilePath = pfxFilePath;
            Password = password;
        }

        public string PfxFilePath { get; }

        public string Password { get; }
    }
}
