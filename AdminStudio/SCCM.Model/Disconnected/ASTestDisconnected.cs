namespace AdminStudio.SCCM.Model.Disconnected
{
    /// <summary>A test of the test center, detached from the catalog.</summary>
    public class ASTestDisconnected
    {
        public int Oid { get; set; }

        public string TestIdExternal { get; set; }

        public string Title { get; set; }

        public int TestStatus { get; set; }
    }
}
