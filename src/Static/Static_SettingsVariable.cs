namespace Static
{
    /// <summary>
    /// Settings read by the screens: how long a popup stays up, and the password and salt that
    /// ZPlayerPrefs encrypts the stored prefs with.
    /// </summary>
    public static class Static_SettingsVariable
    {
        /// <summary>
        /// Seconds a popup stays shown before it hides itself.
        /// </summary>
        public static float PopupShowTime { get; set; } = 3f;
        public static string ZPlayerPrefabPass { get; } = "demoarcade-prefs";
        public static string ZPlayerPrefabSalt { get; } = "demoarcade-salt";
    }
}
