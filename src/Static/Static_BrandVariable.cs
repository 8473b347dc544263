/*
 * Holds settable brand strings: the display name, the package, installer and updater file names,
 * and a print logo path.
 */
namespace Static
{
    public static class Static_BrandVariable
    {
        public static string BrandName {get;set;} = "Demo Arcade";
        public static string ApkName { get; set; } = "demoarcade.apk";
        public static string InstallerName { get; set; } = "demoarcade.msi";
        public static string UpdaterName { get; set; } = "updater.exe";
        public static string PrintLogoLocation { get; set; } = "";
    }
}
