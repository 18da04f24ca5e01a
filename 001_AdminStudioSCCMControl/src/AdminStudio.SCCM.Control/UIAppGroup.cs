namespace AdminStudio.SCCM.Control
{
    /// <summary>
    /// A group or application of an application tree shown in the wizards (catalog groups or a deployment system's tree).
    /// </summary>
    public class UIAppGroup
    {
        /// <param name="name">Caption (for a file of a folder import, its full path).</param>
        /// <param name="id">Id of the group or application.</param>
        /// <param name="parentId">Id of the group holding it ("0" for a root).</param>
        /// <param name="isApp">An application (a leaf) rather than a group.</param>
        /// <param name="appId">The deployment system's application id ("-1" for a package, empty for a group).</param>
        public UIAppGroup(string name, string id, string parentId, bool isApp, string appId)
        {
            this.name = name;
            this.id = id;
            this.parentId = parentId;
            this.isApp = isApp;
            this.appId = appId;
        }

        public string name { get; }

        public string id { get; }

        public string parentId { get; }

        public bool isApp { get; }

        public string appId { get; }
    }
}
