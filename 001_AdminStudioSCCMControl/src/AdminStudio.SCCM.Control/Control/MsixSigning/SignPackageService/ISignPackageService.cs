/*
 * Signs a package at a path, either from a certificate object or from separate file, password,
 * name and store arguments.
 */
namespace AdminStudio.SCCM.Control.MsixSigning.SignPackageService
{
    public interface ISignPackageService
    {
        SignPackageResult SignPackage(PfxCertificateInfo.PfxCertificate certificate, string packagePath);
        int SignPackage(string packagePath, string pfxFilePath, string password, string certificateName, int store, string storeName);
    }
}
