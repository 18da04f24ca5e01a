namespace AdminStudio.SCCM.Model
{
    /// <summary>A catalog patch that a new WSUS patch can supersede, as the supersedence grid lists it.</summary>
    public class PatchSupersedenceViewModel
    {
        public bool Selected { get; set; }

        public string Title { get; set; }

        public string Name { get; set; }
    }
}
