namespace AdminStudio.Utilities
{
    /// <summary>
    /// Kind of a message a job reports to the user.
    /// </summary>
    public enum TransactionMessageType
    {
        Information,
        Error
    }
}
