/// <summary>
/// Static release settings read by VersionInfo. LanguageList is the fallback set when
/// release_info.bin yields no language, and DefaultLanguage is the starting choice if it is listed.
/// KeepLanguage codes are put back at the front of any list read from the file. VaildLanguageList
/// is the exact-match whitelist for file entries. MultiLanguage gates DefaultLanguageHelper's
/// table, and RegionName and PublisherName are what VersionInfo reports.
/// </summary>
public static class ReleaseVersionInfoDefine
{
    public static string[] LanguageList = { VersionInfo.LanguageName.EN_US,
		VersionInfo.LanguageName.CHS,
		VersionInfo.LanguageName.DEU,
		VersionInfo.LanguageName.FRA,
		VersionInfo.LanguageName.PTG,
		VersionInfo.LanguageName.ESN,
		VersionInfo.LanguageName.RUS};
	public static string PublisherName = "Quareno";
	public static string RegionName = VersionInfo.RegionName.EUR_US;
	public static string[] KeepLanguage = { VersionInfo.LanguageName.EN_US };
	public static string DefaultLanguage = VersionInfo.LanguageName.EN_US;

    public static string[] VaildLanguageList = new string[] {VersionInfo.LanguageName.CHT,
        VersionInfo.LanguageName.CHS,
        VersionInfo.LanguageName.EN_US,
        VersionInfo.LanguageName.THAI,
        "FR",
        VersionInfo.LanguageName.ID,
        VersionInfo.LanguageName.DEU,
        VersionInfo.LanguageName.FRA,
        VersionInfo.LanguageName.PTG,
        VersionInfo.LanguageName.ESN,
        VersionInfo.LanguageName.RUS,
        VersionInfo.LanguageName.TRK,
        VersionInfo.LanguageName.PLK,
        VersionInfo.LanguageName.IT,
        VersionInfo.LanguageName.ARA,};

    public static bool MultiLanguage = true;
}
