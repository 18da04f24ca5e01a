namespace AdminStudio.Utilities
{
    /// <summary>
    /// Script language of a detection method or requirement script.
    /// </summary>
    public enum ScriptType
    {
        PowerShell,
        VBScript,
        JScript
    }
}
