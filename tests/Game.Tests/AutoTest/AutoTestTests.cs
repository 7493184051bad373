/*
 * Exercises the AutoTest tool on a small widget hierarchy under the WidgetWorld base. Each test
 * writes the tool's tab-separated library files (TestUnit.txt, OperationUnit.txt) and sometimes a
 * case file, and builds a UIRoot holding a Bag(Clone) panel with an Open button. It then either
 * calls the parsing pieces directly or adds AutoTestService and runs frames until the service's
 * events fire. Library and CaseFile are fixed paths under Application's streaming and persistent
 * folders, so every test rewrites them before use. HierarchyDumper is reached by reflection
 * through its type name.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using AutoTest;
using AutoTest.Data;
using AutoTest.Parser;
using Game.Tests.Resource;
using Game.Tests.Widgets;
using UnityEngine;
using Xunit;

namespace Game.Tests.AutoTest
{
    public class AutoTestTests : WidgetWorld
    {
        static readonly string Library = Path.Combine(Application.streamingAssetsPath, "AutoTest");
        static readonly string CaseFile = Path.Combine(Application.persistentDataPath, "profileData", "testUnitCase.txt");

        // UIRoot / Bag(Clone) / Open (a button labelled "Open") and an inactive Hidden child.
        static UIButton BuildUI()
        {
            // The root takes Define.UIRootName and a UIRoot; the node keys used below, such as
            // "Bag.Open", leave out the panel's "(Clone)" suffix.
            GameObject root = new GameObject(Define.UIRootName);
            root.AddComponent<UIRoot>();
            GameObject panel = Child("Bag(Clone)", root.transform);
            UIButton button = Child("Open", panel.transform).AddComponent<UIButton>();
            button.gameObject.AddComponent<BoxCollider>();
            button.TargetLabel = Child("Label", button.transform).AddComponent<UILabel>();
            button.TargetLabel.text = "Open";
            // Hidden is inactive, and the lookup of Bag.Hidden is expected to give null.
            Child("Hidden", panel.transform).AddComponent<UIButton>().gameObject.SetActive(false);
            return button;
        }

        // The placeholder hand cursor the game ships in 002_Assets/Resources.
        static string ShippedCursor([CallerFilePath] string here = "")
        {
            // CallerFilePath fills in this source file's path when the code is compiled; from
            // tests/Game.Tests/AutoTest, three levels up is the repository root, so the working
            // directory does not matter.
            return Path.GetFullPath(Path.Combine(Path.GetDirectoryName(here), "../../../002_Assets/Resources/UIHandClick.prefab"));
        }

        /// <summary>
        /// Both files are overwritten on each call, so a test sees only the units it writes.
        /// </summary>
        static void WriteLibrary(string testUnits, string operationUnits)
        {
            Directory.CreateDirectory(Library);
            File.WriteAllText(Path.Combine(Library, "TestUnit.txt"), testUnits);
            File.WriteAllText(Path.Combine(Library, "OperationUnit.txt"), operationUnits);
        }

        [Fact]
        public void DumperFindsActiveWidgetNodesByPrefabKeyAndText()
        {
            BuildUI();
            global::AutoTest.EventService.Initialize();
            Type dumperType = typeof(AutoTestService).Assembly.GetType("AutoTest.Hierarchy.HierarchyDumper");
            object dumper = dumperType.GetProperty("Instance").GetValue(null);
            // find asks GetHierarchyNode for a UIButton node with this key whose text matches;
            // null means there is no match.
            Func<string, string, object> find = (key, text) => dumperType.GetMethod("GetHierarchyNode").Invoke(dumper, new object[] { new OperationNode { NodeKey = key, Type = "UIButton" }, text });

            // The dump runs before any lookup and must report true; 'Open' then finds the button
            // by its label, while 'Close' finds nothing.
            Assert.True((bool)dumperType.GetMethod("DumpHierachy").Invoke(dumper, null));
            Assert.Equal("Open", ((global::AutoTest.Hierarchy.INode)find("Bag.Open", "Open")).NodeName);
            Assert.Null(find("Bag.Open", "Close"));
            Assert.Null(find("Bag.Hidden", ""));
            dumperType.GetMethod("Uninitialize").Invoke(dumper, null);
            global::AutoTest.EventService.Uninitialize();
        }

        [Fact]
        public void AnOperationLineBecomesAParserOfItsNodes()
        {
            // An operation line holds a hash, a parser type and a description, then pairs of node
            // key and widget type; here two pairs give the two nodes Shop.Item (UIButton) and
            // Shop.Next (UIEventTrigger).
            WriteLibrary("", "h1\tCertainOperationParser\tpick\tShop.Item\tUIButton\tShop.Next\tUIEventTrigger\n");
            OperationUnit unit = FileTool.GetOperationUnitByHash("h1");
            Assert.Equal("pick", unit.Des);
            Assert.Equal(new[] { "Shop.Item", "Shop.Next" }, unit.OperationNodes.ConvertAll(n => n.NodeKey));
            Assert.Equal("UIEventTrigger", unit.OperationNodes[1].Type);

            IParser parser = ParserFactory.CreateParser(unit.Type);
            parser.Iniatialize(unit, "");
            Assert.Equal("pick", parser.GetDes());
            // No Shop widget exists in the scene, so a single run reports Wait on the first node,
            // Shop.Item.
            AutoTestInfo info = parser.RunOnceTime();
            Assert.Equal(ParserStatus.Wait, info.parserStatus);
            Assert.Equal("Shop.Item", info.operationNode.NodeKey);
            // A hash that is not in the library gives null.
            Assert.Null(FileTool.GetOperationUnitByHash("h3"));
        }

        // The library of one test unit of one operation unit on Bag.Open, and the case that runs it.
        static void WriteCase(string parser)
        {
            // The test unit line maps the case name "Open bag" to operation hash h1; the case file
            // lists that name, and the unit acts on Bag.Open.
            WriteLibrary("Open bag\th1\n", "h1\t" + parser + "\topen\tBag.Open\tUIButton\n");
            Directory.CreateDirectory(Path.GetDirectoryName(CaseFile));
            File.WriteAllText(CaseFile, "Open bag\n");
            // The shipped cursor prefab is copied into the test resources under the name
            // UIHandClick.prefab.
            ResourceFiles.WriteResource("UIHandClick.prefab", File.ReadAllBytes(ShippedCursor()));
        }

        [Fact]
        public void ServiceRunsTheCaseFromItsFileAndClicksTheTarget()
        {
            WriteCase("CertainOperationParser");

            UIButton button = BuildUI();
            int clicks = 0;
            EventDelegate.Add(button.onClick, () => clicks++);
            new GameObject("AutoTest").AddComponent<AutoTestService>();
            List<string> events = new List<string>();
            global::AutoTest.EventService.addEventListener(EventEnum.BEGIN_TEST_CASE, arg => events.Add("begin"));
            global::AutoTest.EventService.addEventListener(EventEnum.END_TEST_CASE, arg => events.Add("end:" + clicks));
            global::AutoTest.EventService.addEventListener(EventEnum.AllParserComplete, arg => events.Add("all"));

            // 150 frames are enough for the run to finish; "end:1" shows the click came before
            // END_TEST_CASE, and the case file must be gone once the run is over.
            RunFrames(150);
            Assert.Equal(1, clicks);
            Assert.Equal(new[] { "begin", "end:1", "all" }, events);
            Assert.False(File.Exists(CaseFile));
        }

        [Fact]
        public void ServiceEnabledAgainRunsTheCaseAgain()
        {
            WriteCase("CertainOperationParser");
            UIButton button = BuildUI();
            int clicks = 0;
            EventDelegate.Add(button.onClick, () => clicks++);
            AutoTestService service = new GameObject("AutoTest").AddComponent<AutoTestService>();
            // Disabling and enabling again within the same frame must still give exactly one run,
            // so one click.
            service.enabled = false;
            service.enabled = true;

            RunFrames(150);
            Assert.Equal(1, clicks);
        }

        // A target that goes after its third click completes the unit; one that stays is clicked MaxRunTime times
        // and the run ends blocked.
        [Theory]
        [InlineData(false, 3)]
        [InlineData(true, 30)]
        public void AnUncertainUnitClicksUntilItsTargetStaysAwayOrIsBlocked(bool stays, int expectedClicks)
        {
            WriteCase("UnCertainOperationParser");
            string status = Path.Combine(Path.GetDirectoryName(CaseFile), "profileStatus.txt");
            File.Delete(status);
            UIButton button = BuildUI();
            int clicks = 0;
            // From the third click on, the button hides itself unless stays is set: clicks 1 and 2
            // keep it active, click 3 hides it when stays is false, and with stays true it never
            // hides.
            EventDelegate.Add(button.onClick, () => button.gameObject.SetActive(++clicks < 3 || stays));
            new GameObject("AutoTest").AddComponent<AutoTestService>();
            bool done = false;
            global::AutoTest.EventService.addEventListener(EventEnum.AllParserComplete, arg => done = true);

            // Up to 400 frames of 0.2 s each (80 s) give the unit time to reach MaxRunTime; the
            // loop stops early once AllParserComplete fires.
            for (int frame = 0; frame < 400 && !done; frame++)
            {
                PlayerLoop.RunFrame(0.2f);
            }
            // A blocked run never raises AllParserComplete and leaves profileStatus.txt behind;
            // the file was deleted beforehand, so its presence must come from this run.
            Assert.Equal(!stays, done);
            Assert.Equal(expectedClicks, clicks);
            Assert.Equal(stays, File.Exists(status));
        }
    }
}
