namespace AdminStudio.Utilities
{
    /// <summary>
    /// Result of checking whether selected detection methods can be grouped.
    /// </summary>
    public enum DetectionmethodGroupingPossibilities
    {
        NoResult,
        True,
        False,
        BothFalse,
        DifferentBooleanConditions,
        NotInTheSameLevel,
        AllInTheSameLevel
    }
}
