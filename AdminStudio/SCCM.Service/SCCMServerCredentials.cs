namespace AdminStudio.SCCM.Service
{
    /// <summary>
    /// The ConfigMgr site server the wizards last connected to (no password is kept).
    /// </summary>
    public class SCCMServerCredentials
    {
        public string Server { get; set; }

        public string SiteCode { get; set; }

        public string UserName { get; set; }
    }
}
