namespace AdminStudio.SCCM.Service.Patches
{
    /// <summary>
    /// Where a WSUS patch keeps its data in the catalog: package data rows of these stores and keys.
    /// </summary>
    public static class PatchDataKeys
    {
        /// <summary>The store of the patch's properties (Title, Vendor, Product ... as the wizard names them).</summary>
        public const string PropertyStore = "WsusPatch";

        /// <summary>The store of the update ids of the patches this one supersedes (key SupersededKey).</summary>
        public const string SupersedenceStore = "WsusPatchSupersedence";

        public const string UpdateIdKey = "UpdateID";

        public const string TitleKey = "Title";

        public const string SupersededKey = "SupersededUpdateID";
    }
}
