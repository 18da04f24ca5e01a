namespace AdminStudio.Utilities
{
    /// <summary>
    /// Kind of a setting rule: compare the setting's value, or test that it exists.
    /// </summary>
    public enum RuleType
    {
        Value,
        Existential
    }
}
