namespace AdminStudio.SCCM.Model.Disconnected
{
    /// <summary>A feature definition a mobile test tests.</summary>
    public class ASMobileFeatureDefinitionDisconnected
    {
        public int FeatureDefinitionID { get; set; }
    }
}
