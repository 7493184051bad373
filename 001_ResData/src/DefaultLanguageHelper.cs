/*
 * Picks a game language code from the device's system language string. A table, built on first
 * use, maps each code (for example "DEU") to locale prefixes such as "de". CalcDefaultLanguage
 * walks VersionInfo.LanguageList from front to back and returns the first code whose prefix starts
 * the system string, with an extra check for simplified Chinese. GetShowLanguageBySystemSetting
 * wraps that search and returns the caller's default whenever the search gives nothing usable.
 * VersionInfo.LanguageList therefore has to be filled before either method is called.
 */
using System;
using Assets.Plugins.Common;

public class DefaultLanguageHelper
{
    /// <summary>
    /// Prefix entries are matched against the system language string with an ordinal StartsWith.
    /// SpInfo holds extra substrings that are read only for CHS, and it stays null for every other
    /// entry.
    /// </summary>
    public class LanguageInfo
    {
        public string[] Prefix;
        public string[] SpInfo;
    }
    /// <summary>
    /// Null until the SystemLanguage2ssk getter first runs initSystemLanguageMap. After that it
    /// holds the table, which is empty when multi-language is off.
    /// </summary>
    public static DictionaryView<string, LanguageInfo> _systemLanguage2ssk = null;
    public static DictionaryView<string, LanguageInfo> SystemLanguage2ssk
    {
        get
        {
            if (_systemLanguage2ssk == null)
            {
                initSystemLanguageMap();
            }
            return _systemLanguage2ssk;
        }
    }

    static void initSystemLanguageMap()
    {
        _systemLanguage2ssk = new DictionaryView<string, LanguageInfo>();

        // With MultiLanguage off the table stays empty, so CalcDefaultLanguage finds no entry and
        // returns null, and callers keep their default.
        if (!ReleaseVersionInfoDefine.MultiLanguage) { return; }

        LanguageInfo langInfo = new LanguageInfo();
        langInfo.Prefix = new string[] { "zh" };
        langInfo.SpInfo = new string[] { "Hans" };
        _systemLanguage2ssk.Add("CHS", langInfo);
        langInfo = new LanguageInfo();
        langInfo.Prefix = new string[] { "th" };
        _systemLanguage2ssk.Add("THAI", langInfo);
        langInfo = new LanguageInfo();
        langInfo.Prefix = new string[] { "in" };
        _systemLanguage2ssk.Add("ID", langInfo);
        langInfo = new LanguageInfo();
        langInfo.Prefix = new string[] { "en" };
        _systemLanguage2ssk.Add("EN_US", langInfo);
        langInfo = new LanguageInfo();
        langInfo.Prefix = new string[] { "de" };
        _systemLanguage2ssk.Add("DEU", langInfo);
        langInfo = new LanguageInfo();
        langInfo.Prefix = new string[] { "fr" };
        _systemLanguage2ssk.Add("FRA", langInfo);
        langInfo = new LanguageInfo();
        langInfo.Prefix = new string[] { "pt" };
        _systemLanguage2ssk.Add("PTG", langInfo);
        langInfo = new LanguageInfo();
        langInfo.Prefix = new string[] { "es" };
        _systemLanguage2ssk.Add("ESN", langInfo);
        langInfo = new LanguageInfo();
        langInfo.Prefix = new string[] { "ru" };
        _systemLanguage2ssk.Add("RUS", langInfo);
        langInfo = new LanguageInfo();
        langInfo.Prefix = new string[] { "tr" };
        _systemLanguage2ssk.Add("TRK", langInfo);
        langInfo = new LanguageInfo();
        langInfo.Prefix = new string[] { "pl" };
        _systemLanguage2ssk.Add("PLK", langInfo);
        langInfo = new LanguageInfo();
        langInfo.Prefix = new string[] { "it" };
        _systemLanguage2ssk.Add("IT", langInfo);
        langInfo = new LanguageInfo();
        langInfo.Prefix = new string[] { "ar" };
        _systemLanguage2ssk.Add("ARA", langInfo);
    }

    /// <summary>
    /// A build with a single language returns the default without asking the device. Otherwise the
    /// computed code is kept only when it is non-empty and listed in VersionInfo.LanguageList; a
    /// null result or any exception also returns defaultLanuage.
    /// </summary>
    public static string GetShowLanguageBySystemSetting(string defaultLanuage)
    {
        if (VersionInfo.LanguageList.Count == 1)
        {
            return defaultLanuage;
        }
        string result = defaultLanuage;
        try
        {
            result = CalcDefaultLanguage();
            if (!string.IsNullOrEmpty(result) && VersionInfo.IsLanugageValid(result))
            {
                return result;
            }
        }
        catch (System.Exception e)
        {
            Log.LogE("GetShowLanguageBySystemSetting with exception :\n {0}", e.ToString());
        }
        return defaultLanuage;
    }

    public static string GetSystemLanguageStr()
    {
        string systemLanguageStr = string.Empty;
        systemLanguageStr = AndroidNativeHelper.GetSystemLanguageStr();
        return systemLanguageStr;
    }

    /// <summary>
    /// Priority follows the order of LanguageList, and codes with no table entry are skipped.
    /// Example: the system string "de_DE" with LanguageList [EN_US, CHS, DEU] fails "en" and "zh",
    /// matches "de" and returns "DEU". A string that matches no prefix returns null.
    /// </summary>
    public static string CalcDefaultLanguage()
    {
        string systemLanguageStr = GetSystemLanguageStr();
        if (string.IsNullOrEmpty(systemLanguageStr))
        {
            return null;
        }

        Log.LogE("SystemLanguageStr: " + systemLanguageStr);
        for (int i = 0; i < VersionInfo.LanguageList.Count; i++)
        {
            LanguageInfo tempLanInfo = null;
            if (SystemLanguage2ssk.TryGetValue(VersionInfo.LanguageList[i], out tempLanInfo))
            {
                for (int ind = 0; ind < tempLanInfo.Prefix.Length; ind++)
                {
                    if (!systemLanguageStr.StartsWith(tempLanInfo.Prefix[ind], StringComparison.Ordinal))
                        continue;
                    // For CHS, "zh_SG" and "zh_CN" are accepted directly. Any other zh string is
                    // accepted only if it contains the first SpInfo entry, because the inner loop
                    // returns on its first element either way. So "zh_TW" returns null at once,
                    // and later languages in the list are not tried.
                    if (VersionInfo.LanguageList[i].Equals(VersionInfo.LanguageName.CHS, StringComparison.Ordinal))
                    {
                        if (systemLanguageStr.StartsWith("zh_SG", StringComparison.Ordinal) ||
                            systemLanguageStr.StartsWith("zh_CN", StringComparison.Ordinal)
                            )
                        {
                            return VersionInfo.LanguageList[i];
                        }
                        for (int tempIndex = 0; tempIndex < tempLanInfo.SpInfo.Length; tempIndex++)
                        {
                            if (systemLanguageStr.Contains(tempLanInfo.SpInfo[tempIndex]))
                            {
                                return VersionInfo.LanguageList[i];
                            }
                            else
                            {
                                return null;
                            }
                        }
                    }
                    else
                    {
                        return VersionInfo.LanguageList[i];
                    }
                }
            }
        }

        return null;
    }

}
