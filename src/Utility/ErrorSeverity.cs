namespace Assets.scripts.Utility
{
    /// <summary>
    /// How a popup message is styled: its sprite, text color and sound.
    /// </summary>
    public enum ErrorSeverity
    {
        Info,
        Warning,
        Success,
        Danger
    }
}
