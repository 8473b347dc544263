// Stand-in for the ZPlayerPrefs asset, Unity's PlayerPrefs stored encrypted. src/ calls only
// Initialize, so this keeps the password and salt it is given for the prefs it would encrypt.
public static class ZPlayerPrefs
{
    static string password { get; set; }
    static string salt { get; set; }

    public static void Initialize(string newPassword, string newSalt)
    {
        password = newPassword;
        salt = newSalt;
    }
}
