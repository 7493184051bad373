/*
 * Checks how VersionInfo reads version files and picks a language. Also checks
 * LanguagesLabelConfig's switch file and its save-and-load round trip. Version strings are written
 * to Resources and StreamingAssets before the getters run, so the getters read these values. The
 * language tests set PlayerPrefs before calling LoadReleaseInfo.
 */
using System.IO;
using System.Text;
using UnityEngine;
using Xunit;

namespace Game.Tests.Resource
{
    public class VersionLanguageTests
    {
        [Fact]
        public void PackageVersionFileIsWrittenAndReadBack()
        {
            // Version.txt holds bracketed key=value pairs; the expected app version is CodeVersion
            // followed by ResourceVersion.
            ResourceFiles.WriteResource("Config/Version.txt", Encoding.UTF8.GetBytes("[CodeVersion=1.2][ResourceVersion=3.4][Build=77]"));
            // CRLF line ends are used here, so the reader is expected to cope with them.
            ResourceFiles.Write(Path.Combine(Application.streamingAssetsPath, "ResourceVersion.txt"), Encoding.ASCII.GetBytes("[CodeVersion=1.2]\r\n[ResourceVersion=0.9]"));
            Assert.Equal("1.2.3.4", VersionInfo.GetAppVersion());
            Assert.Equal("1.2.0.9", VersionInfo.FirstExtractResourceVersion);

            // Package 3's version is set before the clear and the read, and the same value is
            // expected back from GetPkgExtVersion afterwards.
            VersionInfo.PkgExtVersions[3] = "1.2.3.5";
            VersionInfo.ClearPkgBaseVersion();
            VersionInfo.PkgExtVersions.Clear();
            VersionInfo.ReadPkgVersion(false);
            Assert.Equal(VersionInfo.EmptyResourceVersion, VersionInfo.PkgBaseVersion);
            Assert.Equal("1.2.3.5", VersionInfo.GetPkgExtVersion(3, false));
            // A package with no version is expected to report EmptyResourceVersion.
            Assert.Equal(VersionInfo.EmptyResourceVersion, VersionInfo.GetPkgExtVersion(4));

            // Each part takes two decimal digits. 1.2.3 gives 1*10000 + 2*100 + 3 = 10203, so
            // 1.10.0 (11000) ranks above 1.9.99 (10999).
            Assert.Equal(10203u, VersionInfo.GetVersionNumber("1.2.3"));
            Assert.True(VersionInfo.GetVersionNumber("1.10.0") > VersionInfo.GetVersionNumber("1.9.99"));
            // Only a four-part version gets its first part zeroed; a three-part one comes back
            // unchanged.
            Assert.Equal("0.2.3.4", VersionInfo.ZeroFirstVersionNum("1.2.3.4", "test"));
            Assert.Equal("1.2.3", VersionInfo.ZeroFirstVersionNum("1.2.3", "test"));
        }

        [Fact]
        public void LanguageIsPickedFromTheSavedChoiceAndTheSwitchFile()
        {
            PlayerPrefs.SetString(VersionInfo.SELECTED_LANGUAGE_KEY, VersionInfo.LanguageName.DEU);
            VersionInfo.LoadReleaseInfo();
            Assert.Equal(VersionInfo.LanguageName.DEU, VersionInfo.CurrentLanaguage);

            PlayerPrefs.SetString(VersionInfo.SELECTED_LANGUAGE_KEY, VersionInfo.LanguageName.THAI);
            // A saved THAI choice is expected to fall back to the default language and to have the
            // saved key deleted.
            VersionInfo.LoadReleaseInfo();
            Assert.Equal(ReleaseVersionInfoDefine.DefaultLanguage, VersionInfo.CurrentLanaguage);
            Assert.False(PlayerPrefs.HasKey(VersionInfo.SELECTED_LANGUAGE_KEY));

            // The switch file lists one language per line, with an empty line among them.
            ResourceFiles.WriteResource("Config/LanguageLabelConfigSwtich.bin", Encoding.UTF8.GetBytes("DEU\n\nEN_US\n"));
            Assert.True(LanguagesLabelConfig.CheckEnable());
            // FRA is not listed in the switch file, so CheckEnable is expected to be false.
            VersionInfo.CurrentLanaguage = VersionInfo.LanguageName.FRA;
            Assert.False(LanguagesLabelConfig.CheckEnable());
        }

        [Fact]
        public void LanguageLabelConfigIsSavedAndLoaded()
        {
            string first = Path.Combine(Application.persistentDataPath, "labels1.bin");
            string second = Path.Combine(Application.persistentDataPath, "labels2.bin");
            LanguagesLabelConfig config = new LanguagesLabelConfig();
            LanguagesLabelConfig.LanguagesLabelData data = new LanguagesLabelConfig.LanguagesLabelData { EnFontSize = 20, EnValid = true };
            data.EnLocalPosition = new Vector3(1, 2, 3);
            config.AddData("md5-a", data);
            config.AddData("md5-b", new LanguagesLabelConfig.LanguagesLabelData { EnMaxLine = 2 });
            config.Save(first);

            LanguagesLabelConfig loaded = new LanguagesLabelConfig();
            loaded.Load(first);
            loaded.Save(second);
            // Loading a saved file and saving it again must give the same bytes, so no field is
            // lost or reordered in the round trip.
            Assert.Equal(File.ReadAllBytes(first), File.ReadAllBytes(second));
            Assert.True(new FileInfo(first).Length > 100);
        }
    }
}
