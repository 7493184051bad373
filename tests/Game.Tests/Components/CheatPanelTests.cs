/*
 * Drives the cheat and version panels through taps on trigger corners in the UI world. The cheat
 * test toggles options, types a count, confirms, and then checks the static settings those items
 * change. It saves and restores BundleManager.CONCURRENT_COUNT and resets the other statics, so
 * later tests see the original values. Each service singleton is destroyed and rebuilt first, so a
 * test starts from a fresh trigger.
 */
using System.IO;
using System.Text;
using Assets.Plugins.Common;
using Assets.Plugins.Resource;
using Assets.Scripts.Framework.UI;
using Assets.Scripts.Logic.Boot;
using Game.Tests.Resource;
using Game.Tests.UI;
using UnityEngine;
using Xunit;
using GameBoot = Assets.Scripts.Logic.Boot.Boot;

namespace Game.Tests.Components
{
    public class CheatPanelTests : UIWorld
    {
        /// <summary>
        /// Resolves a path under UIRoot. Transform.Find returns null when nothing matches, which
        /// the closed-panel asserts rely on.
        /// </summary>
        private static Transform Find(string path)
        {
            Transform root = GameObject.Find("UIRoot").transform;
            return root.Find(path);
        }

        private static void Tap(string path, int times)
        {
            // The path is passed as the assert message, so a failed click names the control.
            for (int i = 0; i < times; i++) Assert.True(UICamera.Click(Find(path).gameObject), path);
        }

        [Fact]
        public void CornerTapsOpenThePanelAndConfirmRunsEachChosenItem()
        {
            Singleton<CheatService>.DestroyInstance();
            CheatService cheat = Singleton<CheatService>.GetInstance();
            int concurrent = BundleManager.CONCURRENT_COUNT;
            SystemSetting.IsForceDeviceLevel = false;
            GameBoot.DisableGCCollect = false;
            PlayerPrefs.DeleteKey("HighEndBattle");
            cheat.LoadTrigger();

            // Three top-left taps and two bottom-left taps are not enough; the third bottom-left
            // tap opens the panel.
            Tap("CheatTrigger(Clone)/TopLeft", 3);
            Tap("CheatTrigger(Clone)/BottomLeft", 2);
            Assert.Null(Find("CheatPanel(Clone)"));
            Tap("CheatTrigger(Clone)/BottomLeft", 1);
            Assert.NotNull(Find("CheatPanel(Clone)"));

            // One frame runs after the panel opens before its toggles are tapped.
            RunFrames(1);
            Tap("CheatPanel(Clone)/Table/GC Strategy/Grid/DisableGCCollect/Toggle", 1);
            Tap("CheatPanel(Clone)/Table/Force Device Level/Grid/Mediumend/Toggle", 1);
            Tap("CheatPanel(Clone)/Table/High End Battle/Grid/Guided/Toggle", 1);
            // Entering "8" here is what sets CONCURRENT_COUNT to 8 once OK is pressed.
            Find("CheatPanel(Clone)/Table/CheatInputItem(Clone)/Input").GetComponent<UIInput>().value = "8";
            Tap("CheatPanel(Clone)/OK", 1);

            Assert.True(GameBoot.DisableGCCollect);
            Assert.True(SystemSetting.IsForceDeviceLevel);
            Assert.Equal(SystemSetting.DeviceLevel.Mediumend, SystemSetting.ForceDeviceLevel);
            // The Guided toggle stores the lowercase value "guided".
            Assert.Equal("guided", PlayerPrefs.GetString("HighEndBattle"));
            Assert.Equal(8, BundleManager.CONCURRENT_COUNT);
            // Confirming closes both the panel and the trigger.
            Assert.Null(Find("CheatPanel(Clone)"));
            Assert.Null(Find("CheatTrigger(Clone)"));
            SystemSetting.IsForceDeviceLevel = false;
            GameBoot.DisableGCCollect = false;
            BundleManager.CONCURRENT_COUNT = concurrent;
        }

        [Fact]
        public void TheConcurrentCountInputRefusesEmptyTextAndNumbersBelowOne()
        {
            int concurrent = BundleManager.CONCURRENT_COUNT;
            foreach (string text in new[] { null, "", "many", "0", "-2" })
            {
                // Finish(1) is tried with null, empty, non-numeric, zero and negative text, and
                // none of them changes the count.
                new BundleConcurrentCount { TextData = text }.Finish(1);
            }
            Assert.Equal(concurrent, BundleManager.CONCURRENT_COUNT);
        }

        [Fact]
        public void VersionTriggerShowsTheCachedAndBuiltVersionsUntilConfirmed()
        {
            Singleton<VersionCheatService>.DestroyInstance();
            VersionCheatService version = Singleton<VersionCheatService>.GetInstance();
            // The cached version file lives under persistentDataPath/Resources/Config, and the
            // built version is written through ResourceFiles.
            string cached = Path.Combine(Application.persistentDataPath, "Resources", "Config", "ResourceVersion.txt");
            Directory.CreateDirectory(Path.GetDirectoryName(cached));
            File.WriteAllText(cached, "1.2.3");
            ResourceFiles.WriteResource("Config/Version.txt", Encoding.UTF8.GetBytes("[CodeVersion=1.2][ResourceVersion=3.4][Build=77]"));
            version.LoadTrigger();

            // Three top-left taps alone open the version panel.
            Tap("CheatTrigger(Clone)/TopLeft", 3);
            UILabel content = Find("VersionPanel(Clone)/Content").GetComponent<UILabel>();
            // The label shows the cached file's name, then its contents, then the built
            // Version.txt text as is, separated by newlines.
            Assert.Equal("ResourceVersion.txt:\n1.2.3\n[CodeVersion=1.2][ResourceVersion=3.4][Build=77]", content.text);
            Tap("VersionPanel(Clone)/OK", 1);

            Assert.Null(Find("VersionPanel(Clone)"));
            File.Delete(cached);
            version.UnloadAll();
        }
    }
}
