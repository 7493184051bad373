/*
 * Tracks the client's language choice and its version numbers. Initialize lazily reads app numbers
 * from the Config/Version asset in Resources, and ReadFirstExtractResourceVersion reads a resource
 * version file in StreamingAssets. Base and extension package versions live in
 * SelfWRRVersion.bytes under the extract path: ReadPkgVersion loads that record,
 * WritePkgBaseVersion and WritePkgExtVersion update it from package files, and WritePkgVersion
 * rewrites it. Text sources use a "[Key=Value]" layout, and the extracted files are byte-XORed
 * with file length plus index. LoadReleaseInfo builds LanguageList and then picks
 * CurrentLanaguage.
 */
using System;
using UnityEngine;
using System.Text;
using Assets.Plugins.Resource;
using System.IO;
using Assets.Plugins.Common;

public static class VersionInfo
{
    public class RegionName
    {
        public const string South_East_Asia = "South_East_Asia";
        public const string HK_TW_Macao = "HK_TW_Macao";
        public const string China = "China";
        public const string KR = "KR";
        public const string EUR_US = "EUR_US";
    }

	/// <summary>
	/// These codes are the values stored in LanguageList, in the saved PlayerPrefs choice and as
	/// keys of DefaultLanguageHelper's table.
	/// </summary>
	public class LanguageName
	{
		/// <summary>
		/// traditional chinese
		/// </summary>
		public const string CHT = "CHT";
		/// <summary>
		/// simplified chinese
		/// </summary>
		public const string CHS = "CHS";
		public const string EN_US = "EN_US";
		public const string THAI = "THAI";
		public const string ID = "ID";
		public const string DEU = "DEU";
		public const string FRA = "FRA";
		public const string PTG = "PTG";
		public const string ESN = "ESN";
		public const string RUS = "RUS";
		public const string TRK = "TRK";
		public const string PLK = "PLK";
		public const string IT = "IT";
		public const string ARA = "ARA";
		public const string KO = "KO";
	}

	/// <summary>
	/// Holds one trimmed key and value from a bracketed version file, as returned by
	/// GetPkgBaseVersionFileKVPair.
	/// </summary>
	public class VersionFileKVPair
	{
		public string Key;
		public string Value;
	}

	/// <summary>
	/// Used as the package version whenever a version cannot be read, and written by
	/// ClearPkgBaseVersion.
	/// </summary>
	public const string EmptyResourceVersion = "0.0.0.0";
	
	/// <summary>
	/// path in Resources folder, with no extention name. 
	/// </summary>
	private const string _versionTxtPathInResources = "Config/Version";

	public const string CodeVersionKey = "CodeVersion";
	public const string ResourceVersionKey = "ResourceVersion";
	public const string SvnNumberKey = "mainSVNrevision";
	public const string DatabinSvnNumberKey = "dataBinSVNrevision";
	public const string NoVersionDatabinSvnNumberKey = "noVersionDataBinRevision";
	public const string CoreBattleSvnNumberKey = "coreBattleSVNresivion";
	public const string BuildNumberKey = "Build";
	public const string ExtPkgVersionKey = "ExtPkgVer_";
    public const string LANGUAGE_FILE_NAME = "Config/release_info.bin";
    public const string LANGUAGE_FILE_NAME_SRC = "Config/release_info.txt";
    /// <summary>
    /// The PlayerPrefs key for the player's chosen language. LoadReleaseInfo deletes it when its
    /// value is not in LanguageList.
    /// </summary>
    public const string SELECTED_LANGUAGE_KEY = "SELECTED_LANGUAGE";

    /// <summary>
    /// The languages offered in this run, rebuilt by LoadReleaseInfo. Order matters:
    /// DefaultLanguageHelper tries entries from the front, and LanguageList[0] is the default when
    /// DefaultLanguage is absent.
    /// </summary>
    public static ListView<string> LanguageList = new ListView<string>(8);

    /// <summary>
    /// Filled from Config/Version by Initialize. A null value means Initialize has not run, and the
    /// getters use that to trigger it.
    /// </summary>
    static string _resNoInApp;
	static string _codeNoInApp;
	static string _appVersion;
	static string _svnVersion;
	static string _databinSvnVersion;
	static string _noversionDatabinSvnVersion;
	static string _coreBattleSvnVersion;
	static string _buildNumInApp;
	public static string CurrentLanaguage;

	/// <summary>
	/// _pkgBaseVersion has the form "code.resource" and starts null until ReadPkgVersion,
	/// WritePkgBaseVersion or ClearPkgBaseVersion sets it. _pkgExtVersions maps extension id to
	/// version and caches the table in the record.
	/// </summary>
	static string _pkgBaseVersion;
	static DictionaryView<int, string> _pkgExtVersions = new DictionaryView<int, string>();

	static string _firstExtractResourceVersion;
	/// <summary>
	/// Null until Initialize runs. _ReadWRResVerInfo triggers Initialize when it sees null, but
	/// WritePkgVersion uses the path as it is, so an earlier getter or read must have set it.
	/// </summary>
	static string _selfWRResourceVersionFilePath = null;
	/// <summary>
	/// The build number stored in the record next to the base version; ReadPkgVersion compares it
	/// with the app's build.
	/// </summary>
	static string _buildNumInPkgBase;

	public static string CurrentRegion()
	{
		return ReleaseVersionInfoDefine.RegionName;
	}

	public static string CurrentPublisher()
	{
		return ReleaseVersionInfoDefine.PublisherName;
	}

    /// <summary>
    /// The order is: the file list, else the built-in list; then the default language; then the
    /// saved choice, else the system language.
    /// </summary>
    public static void LoadReleaseInfo()
    {
        string defaultLanguage = null;

        loadLanguageConfig();

        // Runs when release_info.bin is missing, unreadable or yields no whitelisted code.
        if (LanguageList.Count == 0)
        {
            LanguageList.AddRange(ReleaseVersionInfoDefine.LanguageList);
            defaultLanguage = null;
        }
        // The logged text begins with a comma, for example ",EN_US,CHS".
        StringBuilder builder = new StringBuilder();
        for (int i = 0; i < LanguageList.Count; i++)
        {
            builder.Append("," + LanguageList[i]);
        }
		Log.LogE("language list: " + builder.ToString());

        if (string.IsNullOrEmpty(defaultLanguage))
        {
            defaultLanguage = ReleaseVersionInfoDefine.DefaultLanguage;

            // The default must be one of the offered languages, otherwise the first list entry is
            // used.
            if (!LanguageList.Contains(defaultLanguage))
            {
                defaultLanguage = LanguageList[0];
            }
        }

		// A saved choice wins only if it is still offered. A stale one is deleted, so the next
		// start also falls back to the system language.
		if (PlayerPrefs.HasKey(SELECTED_LANGUAGE_KEY))
		{
			string lastlanguage = PlayerPrefs.GetString(SELECTED_LANGUAGE_KEY);
			if (!IsLanugageValid(lastlanguage))
			{
				PlayerPrefs.DeleteKey(SELECTED_LANGUAGE_KEY);
				CurrentLanaguage = DefaultLanguageHelper.GetShowLanguageBySystemSetting(defaultLanguage);
			}
			else
			{
				CurrentLanaguage = lastlanguage;
			}
		}
		else
		{
			CurrentLanaguage = DefaultLanguageHelper.GetShowLanguageBySystemSetting(defaultLanguage);
		}
		Log.LogE("CurrentLanaguage: " + CurrentLanaguage);
	}

    static void loadLanguageConfig()
    {
		byte[] languageContent = null;

		string relativeFilePath = FileManager.CombinePath(
            ResourcePackInfo.GetPkgPath(PkgType.Base), LANGUAGE_FILE_NAME);
		string fullPath = FileManager.CombinePath(FileManager.GetIFSExtractPath(), relativeFilePath);
		Log.LogD("language_cfg file path: " + fullPath);

        // 本地配置读取
        LanguageList.Clear();
		// The list was cleared first, so a missing or unreadable file leaves it empty and
		// LoadReleaseInfo falls back to the built-in list.
		if (FileManager.IsFileExist(fullPath))
		{
			Log.LogD("found language_cfg file, try read!");
			languageContent = FileManager.ReadFile(fullPath);
			if (languageContent == null)
			{
				Log.LogE("PublishVersionService load language_cfg file outside failed");
			}
			else
			{
				// Each byte is XORed with the file length plus its index, truncated to a byte.
				// With a length of 20, byte 0 uses 20 and byte 1 uses 21.
				for (int i = 0; i < languageContent.Length; ++i)
				{
					int dataValue = (languageContent[i] ^ (languageContent.Length + i));
					languageContent[i] = (byte) dataValue;
				}
				MemoryStream localStream = null;
				StreamReader localReader = null;
				try
				{
					localStream = new MemoryStream(languageContent);
					localReader = new StreamReader(localStream, System.Text.Encoding.UTF8);
					// Only the first line is read. Empty content makes ReadLine return null, the
					// Split call throws, and the catch clears the list.
					string[] languageList = localReader.ReadLine().Split(',');
					for (int i = 0; i < languageList.Length; i++)
					{
						string trimLanguage = languageList[i].Trim();
						// An entry is kept only if it exactly matches VaildLanguageList, case
						// included; unknown or misspelled codes are dropped.
						if (!IsLanguageExist(trimLanguage))
                        {
							continue;
                        }

						LanguageList.Add(languageList[i].Trim());
						Log.LogE("language file, add language: " + LanguageList[LanguageList.Count - 1]);
					}

					if (LanguageList.Count != 0)
					{
						// Inserting at index 0 while walking backwards leaves the restored codes
						// in KeepLanguage order. With KeepLanguage {A, B}, B goes in first, then
						// A, giving [A, B, ...].
						for (int i = ReleaseVersionInfoDefine.KeepLanguage.Length - 1; i > -1; --i)
						{
							if (!LanguageList.Contains(ReleaseVersionInfoDefine.KeepLanguage[i]))
							{
								Log.LogE("Keep language not exist in new file, restore it! language: " + ReleaseVersionInfoDefine.KeepLanguage[i]);
								LanguageList.Insert(0, ReleaseVersionInfoDefine.KeepLanguage[i]);
							}
						}
					}
				}
				catch (System.Exception ex)
				{
					Log.LogE("language_cfg parse error e: {0}", ex.ToString());
					// Clearing on a parse error avoids a half-filled list and sends
					// LoadReleaseInfo to the built-in list.
					LanguageList.Clear();
				}
				finally
				{
					if (localStream != null)
					{
						localStream.Close();
					}
					if (localReader != null)
					{
						localReader.Close();
					}
				}
			}
		}
    }

    /// <summary>
    /// Tests ordinal, case-sensitive membership in the current LanguageList, so its answer depends
    /// on LoadReleaseInfo having run. Null or empty input gives false.
    /// </summary>
    public static bool IsLanugageValid(string _language)
    {
		if (string.IsNullOrEmpty(_language))
        {
            return false; 
        }
        for (int i = 0; i < LanguageList.Count; i++)
        {
			if (_language.Equals(LanguageList[i], StringComparison.Ordinal))
            {
                return true; 
            }
        }
        return false;
    }

    /// <summary>
    /// Tests against the fixed whitelist rather than LanguageList; loadLanguageConfig uses it to
    /// filter file entries.
    /// </summary>
    public static bool IsLanguageExist(string _language)
    {
		if (string.IsNullOrEmpty(_language))
        {
            return false;
        }
        for (int i = 0; i < ReleaseVersionInfoDefine.VaildLanguageList.Length; ++i)
        {
			if (_language.Equals(ReleaseVersionInfoDefine.VaildLanguageList[i], StringComparison.Ordinal))
            {
                return true;
            }
        }
        return false;
    }

	public static string PkgBaseVersion
	{
		get { return _pkgBaseVersion; }
	}

	/// <summary>
	/// Returns the shared dictionary itself, so callers that change it change the cache used by
	/// GetPkgExtVersion and WritePkgVersion.
	/// </summary>
	public static DictionaryView<int, string> PkgExtVersions
	{
		get { return _pkgExtVersions; }
	}

	public static string FirstExtractResourceVersion
	{
		get { return _firstExtractResourceVersion; }
	}

	public static uint GetVersionNumber(string versionStr)
	{
		uint versionNumber = 0;
		string[] versionCodeArray = versionStr.Split('.');
		for (int i = 0; i < versionCodeArray.Length; i++) {
			versionNumber += (uint.Parse(versionCodeArray[i].Trim()) * (uint)Mathf.Pow(10, ((versionCodeArray.Length - i - 1) * 2)));
		}
		return versionNumber;
	}

	public static ulong GetVersionNumberForGameSvr(string versionStr)
	{
		ulong versionNumber = 0;
		string[] versionCodeArray = versionStr.Split('.');
		for (int i = 0; i < versionCodeArray.Length; i++) {
			versionNumber |= (ulong.Parse(versionCodeArray[i].Trim()) << ((16 * (versionCodeArray.Length - i - 1)) & 63));
		}
		return versionNumber;
	}

	/// <summary>
	/// Each getter runs Initialize only while its field is null. After that a missing key reads as
	/// an empty string, never null.
	/// </summary>
	public static string GetAppVersion()
	{
		if (_appVersion == null)
		{
			Initialize();
		}
		return _appVersion;
	}

	public static string GetResNoInApp()
	{
		if (_resNoInApp == null)
		{
			Initialize();
		}
		// An empty resource number is reported as "0".
		if (string.IsNullOrEmpty(_resNoInApp))
		{
			return "0";
		}
		return _resNoInApp;
	}

	public static string GetMainSvnVersion()
	{
		if (_svnVersion == null)
		{
			Initialize();
		}
		if (string.IsNullOrEmpty(_svnVersion))
		{
			return "0";
		}
		return _svnVersion;
	}

	public static string GetDatabinSvnVersion()
	{
		if (_databinSvnVersion == null)
		{
			Initialize();
		}
		if (string.IsNullOrEmpty(_databinSvnVersion))
		{
			return "0";
		}
		return _databinSvnVersion;
	}

	public static string GetNoVersionDatabinSvnVersion()
	{
		if (_noversionDatabinSvnVersion == null)
		{
			Initialize();
		}
		if (string.IsNullOrEmpty(_noversionDatabinSvnVersion))
		{
			return "0";
		}
		return _noversionDatabinSvnVersion;
	}

	public static string GetCoreBattleSvnVersion()
	{
		if (_coreBattleSvnVersion == null)
		{
			Initialize();
		}
		if (string.IsNullOrEmpty(_coreBattleSvnVersion))
		{
			return "0";
		}
		return _coreBattleSvnVersion;
	}

	/// <summary>
	/// Unlike the getters above, this one returns an empty string, not "0", when the Build key is
	/// absent.
	/// </summary>
	public static string GetBuildNumInApp()
	{
		if (_buildNumInApp == null) {
			Initialize();
		}
		return _buildNumInApp;
	}

	public static bool ReadFirstExtractResourceVersion()
	{
		// The StreamingAssets copy is read as plain ASCII with no XOR step. Carriage returns are
		// removed, and the build number is parsed but discarded.
		if (!FileManager.IsFileExistInStreamingAssets(ResourcePackConfig.ResourceVersionFile))
		{
			Log.LogE("First Package Resource Version Not Exist");
			return false;
		}

		byte[] resVerData = FileManager.ReadFileInStreamingAssets(ResourcePackConfig.ResourceVersionFile);
		if (resVerData == null || resVerData.Length == 0)
		{
			Log.LogE("Read ResourceVersionFile failed.");
			return false;
		}

		Log.LogD("ReadFirstExtractResourceVersion _ReadResourceVersion");

		string _build = string.Empty;
		string versionText = Encoding.ASCII.GetString(resVerData).Replace("\r", string.Empty);	
		// On failure _firstExtractResourceVersion keeps its earlier value, because
		// _ParesResVerFile assigns it only on success.
		if (!_ParesResVerFile(versionText, ref _firstExtractResourceVersion, ref _build)) {
			Log.LogE("ReadFirstExtractResourceVersion ResourceVersion is not existed text {0}", versionText);
			return false;
		}
		return true;
	}

	public static string GetPkgExtVersion(int extId, bool useCache = true) {
		string exPkgVer = EmptyResourceVersion;
		if (useCache) {
			// A miss in TryGetValue sets exPkgVer to null, which is why the failure branch below
			// restores EmptyResourceVersion.
			if (_pkgExtVersions.TryGetValue(extId, out exPkgVer)) {
				return exPkgVer;
			}

			if (ReadPkgExtVersion(extId, ref exPkgVer)) {
				_pkgExtVersions[extId] = exPkgVer;
			} else {
				exPkgVer = EmptyResourceVersion;
			}
		} else {
			if (ReadPkgExtVersion(extId, ref exPkgVer)) {
				_pkgExtVersions[extId] = exPkgVer;
			} else {
				exPkgVer = EmptyResourceVersion;
			}
		}

		return exPkgVer;
	}

	/// <summary>
	/// Returns the decoded bytes of the self-written record, or null when the file does not exist.
	/// The XOR key uses the file length, which matches how WritePkgVersion encoded the file.
	/// </summary>
	static byte[] _ReadWRResVerInfo() {
		if (_selfWRResourceVersionFilePath == null) {
			Initialize();
		}

		if (FileManager.IsFileExist(_selfWRResourceVersionFilePath)) {
			byte[] localData = FileManager.ReadFile(_selfWRResourceVersionFilePath);

			if (localData != null) {
				for (int i = 0; i < localData.Length; ++i) {
					int dataValue = (localData [i] ^ (localData.Length + i));
					localData [i] = (byte)dataValue;
				}
			}
			return localData;
		}
		return null;
	}

	/// <summary>
	/// The record holds an int total length, then the base version string, the build string, an int
	/// count, and count pairs of int id and version string. Extension entries are merged into
	/// _pkgExtVersions without clearing it first.
	/// </summary>
	public static void ReadPkgVersion(bool checkBuildNo = true) {
		string pkgBaseVersion = EmptyResourceVersion;

		try {
			byte[] localData = _ReadWRResVerInfo();
			int readPos = 0;

			if (localData == null) {
				Log.LogD("ReadPkgVersion data is null");
			} else {
				int dataLenInFile = CMemoryManager.ReadInt(localData, ref readPos);
				if (localData.Length > 4 && dataLenInFile == localData.Length) {
					pkgBaseVersion = CMemoryManager.ReadString(localData, ref readPos);
					_buildNumInPkgBase = CMemoryManager.ReadString(localData, ref readPos);
                    // A build mismatch discards only the base version; the extension entries below
                    // are still loaded.
                    if (checkBuildNo && !string.Equals(GetBuildNumInApp(), _buildNumInPkgBase)) {
                        Log.LogW("Build is not equal. apk build {0}, res build{1}", GetBuildNumInApp(), _buildNumInPkgBase);
                        pkgBaseVersion = EmptyResourceVersion;
                    }

					int pkgExtCount = CMemoryManager.ReadInt(localData, ref readPos);
					for (int i = 0; i < pkgExtCount; ++i) {
						int extId = CMemoryManager.ReadInt(localData, ref readPos);
						string exPkgVer = CMemoryManager.ReadString(localData, ref readPos);

						_pkgExtVersions[extId] = exPkgVer;
					}
				} else {
					Log.LogE("ReadPkgVersion data length is invaild fileLen : {0} dataLen : {1}", dataLenInFile, localData.Length);
				}
			}
		} catch (Exception e) {
			Log.LogE("ReadPkgVersion Exception : {0}", e.ToString());
		}

		_pkgBaseVersion = pkgBaseVersion;
	}

    /// <summary>
    /// 1.2.3.4 -> 0.2.3.4, usrErrLog used to indicate which at error means custom write.
    /// </summary>
    public static string ZeroFirstVersionNum(string version,string usrErrLog) {

        string[] versionStrSegs = version.Split('.');

        if (versionStrSegs.Length != 4) {
            Log.LogE("ZeroFirstVersionNum Error version {0} {1}", version, usrErrLog);
            return version;
        }

        string reVer = string.Format("0.{0}.{1}.{2}", versionStrSegs[1], versionStrSegs[2], versionStrSegs[3]);
        return reVer;
    }

	/// <summary>
	/// Skips the base version and build strings to reach the extension table and returns the first
	/// entry with a matching id. It returns false when the record is missing, invalid or lacks the
	/// id, and exPkgVer is then left untouched.
	/// </summary>
	public static bool ReadPkgExtVersion(int extId, ref string exPkgVer) {
		try {
			byte[] localData = _ReadWRResVerInfo();
			int readPos = 0;
			if (localData == null) {
				Log.LogD("ReadPkgExtVersion data is null");
			} else {
				int dataLenInFile = CMemoryManager.ReadInt(localData, ref readPos);
				if (localData.Length > 4 && dataLenInFile == localData.Length) {
					CMemoryManager.ReadString(localData, ref readPos);
					CMemoryManager.ReadString(localData, ref readPos);
					int pkgExtCount = CMemoryManager.ReadInt(localData, ref readPos);
					for (int i = 0; i < pkgExtCount; ++i) {
						int localExtId = CMemoryManager.ReadInt(localData, ref readPos);
						string localExPkgVer = CMemoryManager.ReadString(localData, ref readPos);
						if (localExtId == extId) {
							exPkgVer = localExPkgVer;
							return true;
						}
					}
				} else {
					Log.LogE("ReadPkgExtVersion data length is invaild fileLen : {0} dataLen : {1}", dataLenInFile, localData.Length);
				}
			}
		} catch (Exception e) {
			Log.LogE("ReadPkgExtVersion Exception : {0}", e.ToString());
		}
		return false;
	}

	/// <summary>
	/// Resets only the base version and saves at once; the stored build number and extension
	/// versions are written back unchanged.
	/// </summary>
	public static void ClearPkgBaseVersion()
	{
		_pkgBaseVersion = EmptyResourceVersion;
		WritePkgVersion();
	}

	/// <summary>
	/// Checks only the in-memory cache, which ReadPkgVersion, GetPkgExtVersion and
	/// WritePkgExtVersion fill.
	/// </summary>
	public static bool IsExtPkgExist(int extId)
	{
		return _pkgExtVersions.ContainsKey(extId);
	}

	public static void WritePkgVersion() {
		if (FileManager.IsFileExist(_selfWRResourceVersionFilePath)) {
			FileManager.DeleteFile(_selfWRResourceVersionFilePath);
		}

		// The whole record has to fit in this 2048-byte buffer.
		byte[] localData = new byte[2048];

		int writePos = 0;

		// dataLeft stays at offset 0, where the total length is written once the body size is
		// known; the four bytes are reserved by the step below.
		int dataLeft = writePos;

		writePos += 4;
		CMemoryManager.WriteString(_pkgBaseVersion, localData, ref writePos);
        CMemoryManager.WriteString(_buildNumInPkgBase, localData, ref writePos);
		int pkgExtCount = _pkgExtVersions.Count;
		CMemoryManager.WriteInt(pkgExtCount, localData, ref writePos);
		DictionaryView<int, string>.Enumerator it = _pkgExtVersions.GetEnumerator();
		while (it.MoveNext()) {
			int extId = it.Current.Key;
			string exPkgVer = it.Current.Value;
			CMemoryManager.WriteInt(extId, localData, ref writePos);
			CMemoryManager.WriteString(exPkgVer, localData, ref writePos);
		}

		// Back-fills the length prefix that ReadPkgVersion and ReadPkgExtVersion check against the
		// file size.
		CMemoryManager.WriteInt(writePos, localData, ref dataLeft);

		int length = writePos;
		// The key uses writePos, the length of the written file, so _ReadWRResVerInfo's key of
		// file length plus index matches. With writePos 40, byte 0 is XORed with 40 and byte 1
		// with 41.
		for (int i = 0; i < localData.Length; ++i)
		{
			int dataValue = (localData[i] ^ (length + i));
			localData[i] = (byte)dataValue;
		}

		FileManager.WriteFile(_selfWRResourceVersionFilePath, localData, 0, writePos, false);
    }

	public static void WritePkgExtVersion(int extId) {
		// Reads the extension package's own version file, decodes it with the same XOR scheme, and
		// stores "code.resource" under extId. Any failure logs and returns, leaving the cache and
		// the record unchanged.
		string pkgExtVerFile = FileManager.CombinePaths(FileManager.GetIFSExtractPath(),
			ResourcePackInfo.GetPkgPath(PkgType.Ext, extId), string.Format("PkgExt_Version_{0}.txt", extId));

		if (FileManager.IsFileExist(pkgExtVerFile)) {
			try {
				byte[] fileContent = FileManager.ReadFile(pkgExtVerFile);
				if (fileContent == null) {
					Log.LogE("RecordPkgExtVersion fileContent is null pkgExtVerFile : {0}", pkgExtVerFile);
					return;
				}

				for (int i = 0; i < fileContent.Length; ++i) {
					int dataValue = (fileContent [i] ^ (fileContent.Length + i));
					fileContent [i] = (byte)dataValue;
				}

				string pkgExtResVerText = fileContent.ToUtf8String();

				string _build = string.Empty;
				string pkgExtVer = EmptyResourceVersion;
				if (_ParesResVerFile(pkgExtResVerText, ref pkgExtVer, ref _build)) {
					_pkgExtVersions[extId] = pkgExtVer;
					WritePkgVersion();
				} else {
					Log.LogE("RecordPkgExtVersion _ParesResVerFile Failed : {0} extId : {1}", pkgExtResVerText, extId);
					return;
				}
			} catch (Exception e) {
				Log.LogE("RecordPkgExtVersion Parse Err Exception : {0}", e.ToString());
				return;
			}
		} else {
			Log.LogE("RecordPkgExtVersion VerFile : {0} no exsit", pkgExtVerFile);
			return;
		}
	}

	public static void WritePkgBaseVersion() {
		// Reads the extracted base package's version file, decoded like the record, and takes its
		// version and build as the new base values before rewriting the record.
		string pkgBaseVerFile = FileManager.CombinePaths(FileManager.GetIFSExtractPath(),
			ResourcePackInfo.GetPkgPath(PkgType.Base), "Config/" + ResourcePackConfig.ResourceVersionFile);

		if (FileManager.IsFileExist(pkgBaseVerFile)) {
			try {
				byte[] fileContent = FileManager.ReadFile(pkgBaseVerFile);
				if (fileContent == null) {
					Log.LogE("RecordPkgBaseVersion fileContent is null pkgBaseVerFile : {0}", pkgBaseVerFile);
					return;
				}

				for (int i = 0; i < fileContent.Length; ++i) {
					int dataValue = (fileContent [i] ^ (fileContent.Length + i));
					fileContent [i] = (byte)dataValue;
				}

				string pkgBaseResVerText = fileContent.ToUtf8String();

				string _build = string.Empty;
				// This local shadows the static field of the same name, which is why the
				// assignment below qualifies it with VersionInfo.
				string _pkgBaseVersion = EmptyResourceVersion;
				if (_ParesResVerFile(pkgBaseResVerText, ref _pkgBaseVersion, ref _build)) {
					VersionInfo._pkgBaseVersion = _pkgBaseVersion;
                    // The build is an empty string if the file has no Build key, because _build
                    // starts empty.
                    VersionInfo._buildNumInPkgBase = _build;
					WritePkgVersion();
				} else {
					Log.LogE("RecordPkgBaseVersion _ParesResVerFile Failed : {0}", pkgBaseResVerText);
					return;
				}
			} catch (Exception e) {
				Log.LogE("RecordPkgBaseVersion Parse Err Exception : {0}", e.ToString());
				return;
			}
		} else {
			Log.LogE("RecordPkgBaseVersion VerFile : {0} no exsit", pkgBaseVerFile);
			return;
		}
	}

	/// <summary>
	/// Returns every bracketed key/value pair of the extracted base version file in file order,
	/// duplicates included. The array is empty when the file is missing or unreadable.
	/// </summary>
	public static VersionInfo.VersionFileKVPair[] GetPkgBaseVersionFileKVPair() {
        string pkgBaseVerFile = FileManager.CombinePaths(FileManager.GetIFSExtractPath(),
			ResourcePackInfo.GetPkgPath(PkgType.Base), "Config/" + ResourcePackConfig.ResourceVersionFile);
        ListView<VersionInfo.VersionFileKVPair> infoDic = new ListView<VersionInfo.VersionFileKVPair>();
        if (FileManager.IsFileExist(pkgBaseVerFile))
        {
            try
            {
                byte[] fileContent = FileManager.ReadFile(pkgBaseVerFile);
                if (fileContent == null)
                {
                    Log.LogE("GetPkgBaseVersionFileKVPair fileContent is null pkgBaseVerFile : {0}", pkgBaseVerFile);
                }
                else
                {
                    for (int i = 0; i < fileContent.Length; ++i)
                    {
                        int dataValue = (fileContent[i] ^ (fileContent.Length + i));
                        fileContent[i] = (byte)dataValue;
                    }

                    string versionText = fileContent.ToUtf8String();
                    if (!string.IsNullOrEmpty(versionText))
                    {
                        // For example "[CodeVersion=1.0]\n[Build=7]" splits into
                        // "CodeVersion=1.0", "\n" and "Build=7". The newline piece has no '=' and
                        // is skipped.
                        string[] keyValueArray = versionText.Split(new char[] { '[', ']' }, System.StringSplitOptions.RemoveEmptyEntries);
                        if (keyValueArray != null)
                        {
                            for (int i = 0; i < keyValueArray.Length; ++i)
                            {
                                string[] kvPair = keyValueArray[i].Split(new char[] { '=' }, System.StringSplitOptions.RemoveEmptyEntries);
                                if (kvPair != null && kvPair.Length == 2)
                                {
                                    for (int j = 0; j < 2; ++j)
                                    {
                                        kvPair[j] = kvPair[j].Trim();
                                    }
                                    
                                    infoDic.Add(new VersionInfo.VersionFileKVPair() { Key = kvPair[0], Value = kvPair[1] });
                                }
                            }                      
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Log.LogE("GetPkgBaseVersionFileKVPair Parse Err Exception : {0}", e.ToString());
            }
        }
        else
        {
            Log.LogE("GetPkgBaseVersionFileKVPair VerFile : {0} no exsit", pkgBaseVerFile);
        }

        // Pairs collected before an exception are still returned.
        VersionInfo.VersionFileKVPair[] infoReturn = new VersionInfo.VersionFileKVPair[infoDic.Count];
        for (int i = 0; i < infoDic.Count; i++) {
            infoReturn[i] = infoDic[i];
        }

        return infoReturn;
    }

    static bool _ParesResVerFile(string resVersionText, ref string pkgVersion, ref string _buildNumber) {
		if (string.IsNullOrEmpty(resVersionText)) {
			return false;
		}
		string[] keyValueArray = resVersionText.Split(new char[] { '[', ']' }, System.StringSplitOptions.RemoveEmptyEntries);
		string codeVersion = string.Empty;
		string resVersion = string.Empty;
		if (keyValueArray != null)
		{
			for (int i = 0; i < keyValueArray.Length; ++i)
			{
				string[] kvPair = keyValueArray[i].Split(new char[] { '=' }, System.StringSplitOptions.RemoveEmptyEntries);
				// A piece with no '=', with an empty side, or with more than one '=' does not
				// split into exactly two parts and is ignored.
				if (kvPair != null && kvPair.Length == 2)
				{
					for (int j = 0; j < 2; ++j)
					{
						kvPair[j] = kvPair[j].Trim();
					}
					
					if (string.Equals(kvPair[0], VersionInfo.CodeVersionKey, System.StringComparison.OrdinalIgnoreCase))
					{
						codeVersion = kvPair[1];
					}
					else if (string.Equals(kvPair[0], VersionInfo.ResourceVersionKey, System.StringComparison.OrdinalIgnoreCase))
					{
						resVersion = kvPair[1];
					} else if (string.Equals(kvPair[0], VersionInfo.BuildNumberKey, System.StringComparison.OrdinalIgnoreCase)) {
						_buildNumber = kvPair[1];
					}
				}
			}
		}
		
		// Both the code and resource versions are required; otherwise pkgVersion keeps the
		// caller's value.
		if (string.IsNullOrEmpty(codeVersion) || string.IsNullOrEmpty(resVersion))
		{
			Log.LogE("_ParesResVerFile Faslse code : {0}, resource : {1}", codeVersion ?? string.Empty, resVersion ?? string.Empty);
			return false;
		}

		pkgVersion = string.Format("{0}.{1}", codeVersion, resVersion);
		return true;
	}

	static void Initialize()
	{
		// Sets the record path first, because _ReadWRResVerInfo relies on Initialize to supply it.
		_selfWRResourceVersionFilePath = FileManager.CombinePath(FileManager.GetIFSExtractPath(), "SelfWRRVersion.bytes");
		_codeNoInApp = string.Empty;
		_resNoInApp = string.Empty;
		_appVersion = string.Empty;
		_buildNumInApp = string.Empty;
		_svnVersion = string.Empty;

		TextAsset versionTextAsset = null;
		versionTextAsset = Resources.Load(_versionTxtPathInResources, typeof(TextAsset)) as TextAsset;
		// If the asset is missing, the fields stay empty and _appVersion becomes ".".
		if (versionTextAsset != null)
		{
			string versionText = versionTextAsset.text;
			string[] keyValueArray = versionText.Split(new char[] { '[', ']' }, System.StringSplitOptions.RemoveEmptyEntries);
			if (keyValueArray != null)
			{
				for (int i = 0; i < keyValueArray.Length; ++i)
				{
					string[] kvPair = keyValueArray[i].Split(new char[] { '=' }, System.StringSplitOptions.RemoveEmptyEntries);
					if (kvPair != null && kvPair.Length == 2)
					{
						for (int j = 0; j < 2; ++j)
						{
							kvPair[j] = kvPair[j].Trim();
						}
						if (string.Equals(kvPair[0], VersionInfo.CodeVersionKey, System.StringComparison.OrdinalIgnoreCase))
						{
							_codeNoInApp = kvPair[1];
						}
						else if (string.Equals(kvPair[0], VersionInfo.ResourceVersionKey, System.StringComparison.OrdinalIgnoreCase))
						{
							_resNoInApp = kvPair[1];
						}
						else if (string.Equals(kvPair[0], VersionInfo.BuildNumberKey, System.StringComparison.OrdinalIgnoreCase))
						{
							_buildNumInApp = kvPair[1];
						}
						else if (string.Equals(kvPair[0], VersionInfo.SvnNumberKey, System.StringComparison.OrdinalIgnoreCase))
						{
							_svnVersion = kvPair[1];
						}
						else if (string.Equals(kvPair[0], VersionInfo.DatabinSvnNumberKey, System.StringComparison.OrdinalIgnoreCase))
						{
							_databinSvnVersion = kvPair[1];
						}
						else if (string.Equals(kvPair[0], VersionInfo.NoVersionDatabinSvnNumberKey, System.StringComparison.OrdinalIgnoreCase))
						{
							_noversionDatabinSvnVersion = kvPair[1];
						}
						else if (string.Equals(kvPair[0], VersionInfo.CoreBattleSvnNumberKey, System.StringComparison.OrdinalIgnoreCase))
						{
							_coreBattleSvnVersion = kvPair[1];
						}
					}
				}
			}
		}

		_appVersion = string.Format("{0}.{1}", _codeNoInApp, _resNoInApp);

		// Also loads the StreamingAssets resource version, so the first getter call fills
		// FirstExtractResourceVersion as well.
		ReadFirstExtractResourceVersion();
	}
}
