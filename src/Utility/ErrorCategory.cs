namespace Assets.scripts.Utility
{
    /// <summary>
    /// The kind of system error that a screen's OnSystemError_Handler acts on.
    /// </summary>
    public enum ErrorCategory
    {
        Ethernet,
        Server,
        Danger,
        Bug,
        Update
    }
}
