/*
 * Runs the automated UI test as a MonoBehaviour. When enabled, it reads the configured test cases
 * and turns each case's operation units into parsers, queued in configuration order. Every
 * Define.TEST_INTERVAL seconds it advances the current parser by one step. A parser stays current
 * until it reports Complete; then the next one is dequeued, and BEGIN_TEST_CASE and END_TEST_CASE
 * are raised around each case's parsers. Before a step, the UI hierarchy is re-dumped unless the
 * parser has just found its node, and each step's result is published through RuntimeData. The run
 * ends when the queue empties or a parser reports that it is blocked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace AutoTest
{
    public class AutoTestService : MonoBehaviour
    {
        /// <summary>
        /// Holds the parsers of every case in configuration order; StopTest sets it to null and
        /// StartTest recreates it.
        /// </summary>
        Queue<Parser.IParser> parserQuene = new Queue<Parser.IParser>();
        List<Parser.IParser> daemonList = new List<Parser.IParser>();
        // The first and the last parser of each test case, to raise BEGIN_TEST_CASE and END_TEST_CASE.
        HashSet<Parser.IParser> caseBegins = new HashSet<Parser.IParser>();
        HashSet<Parser.IParser> caseEnds = new HashSet<Parser.IParser>();

        /// <summary>
        /// Update runs the next step only once Time.time is past this value.
        /// </summary>
        private float nextRunTime;
        private bool testEnabled;
        private Parser.IParser curParser;

        /// <summary>
        /// Counts the parsers dequeued since StartTest; the second one dequeued raises
        /// FirstEnterHall.
        /// </summary>
        private int parserIndex = 0;

        /// <summary>
        /// Sets up the event map and the cursor that parser steps use, then queues the tests.
        /// </summary>
        void OnEnable()
        {
            EventService.Initialize();
            EngineUI.UIService.Initialize();
            StartTest();
        }

        /// <summary>
        /// The dumped hierarchy is disposed first because returning nodes removes their
        /// CursorMoveComplete listeners, which needs the event map that EventService.Uninitialize
        /// later clears and nulls.
        /// </summary>
        void OnDisable()
        {
            Hierarchy.HierarchyDumper.Instance.Uninitialize();
            StopTest();
            EngineUI.UIService.Unintialize();
            EventService.Uninitialize();
        }

        void Update()
        {
            if (testEnabled == false)
            {
                return;
            }

            // Throttles the steps; for example, a step at Time.time 10.0 schedules the next for
            // after 10.8.
            if (Time.time > nextRunTime)
            {
                nextRunTime = Time.time + Define.TEST_INTERVAL;
                RunOnceTime();
            }
        }

        /// <summary>
        /// Splits on '&amp;': the text before it names the test unit, and the text after it is
        /// passed to every parser of that unit. "A&amp;B" gives unit "A" and param "B"; "A" gives
        /// an empty param. Operation units whose hash resolves to nothing are skipped.
        /// </summary>
        private void PushToTest(string testInfo)
        {
            //profile:家族界面-0|GM输入指令测试&testUserInfo
            string[] dest_param = testInfo.Split('&');

            string dest = dest_param.Length > 0 ? dest_param[0] : string.Empty;
            string param = dest_param.Length > 1 ? dest_param[1] : string.Empty;

            var testUnit = FileTool.GetTestUnitByDes(dest);
            if (testUnit != null)
            {
                Parser.IParser lastParser = null;
                for (int i = 0; i < testUnit.OperationUnitHashs.Count; i++)
                {
                    var operationUnitHash = testUnit.OperationUnitHashs[i];

                    var opnData = FileTool.GetOperationUnitByHash(operationUnitHash);
                    if (opnData != null)
                    {
                        var parser = Parser.ParserFactory.CreateParser(opnData.Type);
                        parser.Iniatialize(opnData, param);
                        parserQuene.Enqueue(parser);
                        // The first resolved parser marks the start of the case; if only one
                        // resolves, it is also marked as the end.
                        if (lastParser == null)
                        {
                            caseBegins.Add(parser);
                        }
                        lastParser = parser;
                    }
                }
                if (lastParser != null)
                {
                    caseEnds.Add(lastParser);
                }
            }
        }

        private void StartTest()
        {
            if (parserQuene == null)
            {
                parserQuene = new Queue<Parser.IParser>();
            }
            if (daemonList == null)
            {
                daemonList = new List<Parser.IParser>();
            }
            curParser = null;

            // A null case list returns before testEnabled is set, so Update does nothing.
            var testUnitCaseList = FileTool.GetTestUnitCase();
            if (testUnitCaseList == null)
            {
                return;
            }

            for (int i = 0; i < testUnitCaseList.Length; i++)
            {
                PushToTest(testUnitCaseList[i]);
            }

            testEnabled = true;
            parserIndex = 0;
        }

        private void StopTest()
        {
            Data.RuntimeData.Self.TestInfo = null;
            if (parserQuene != null)
            {
                parserQuene.Clear();
            }
            parserQuene = null;

            if (daemonList != null)
            {
                daemonList.Clear();
            }
            daemonList = null;

            testEnabled = false;
        }

        /// <summary>
        /// Performs one step: dequeue a parser if none is current, stop on a blocked parser,
        /// refresh the hierarchy snapshot if needed, run the parser once, and retire it when it
        /// reports Complete.
        /// </summary>
        void RunOnceTime()
        {
            if (curParser == null)
            {
                // An empty queue with no current parser means every case is done, so stepping
                // stops here.
                if (parserQuene.Count < 1)
                {
                    EventService.dispatchEvent(EventEnum.AllParserComplete);

                    //重置测试状态，防止与热更新冲突
                    FileTool.DeleteTestUnitConfig();
                    
                    testEnabled = false;
                    return;
                }
                curParser = parserQuene.Dequeue();
                if (caseBegins.Contains(curParser))
                {
                    EventService.dispatchEvent(EventEnum.BEGIN_TEST_CASE);
                }

                parserIndex++;
                // Fires once per run: parserIndex becomes 1 for the first parser dequeued and 2
                // for the second.
                if (parserIndex == 2)
                {
                    EventService.dispatchEvent(EventEnum.FirstEnterHall);
                }
            }

            // A blocked parser ends the whole run and writes "blocked" to profileStatus.txt under
            // the persistent data path; WriteAllText needs the profileData directory to exist.
            if (curParser.IsBlocked)
            {
                System.IO.File.WriteAllText(Application.persistentDataPath + "/profileData/profileStatus.txt", "blocked");
                StopTest();
                return;
            }

            // A parser that found its node on the last step is not re-dumped, so its second step
            // acts on the same snapshot it matched.
            if (!curParser.NodeFinded)
            {
                Hierarchy.HierarchyDumper.Instance.DisposeDumpHierachy();
                Hierarchy.HierarchyDumper.Instance.DumpHierachy();
            }

            Data.RuntimeData.Self.TestInfo = curParser.RunOnceTime();
            // Resets any time scale the game set, so the Time.time pacing in Update is neither
            // stalled by a paused scale nor stretched by a slowed one.
            Time.timeScale = 1;

            // On Complete, the parser is released and cleared so the next step dequeues the next
            // one; otherwise it stays current.
            if (Data.RuntimeData.Self.TestInfo.parserStatus == ParserStatus.Complete)
            {
                curParser.UnIniatialize();
                if (caseEnds.Contains(curParser))
                {
                    EventService.dispatchEvent(EventEnum.END_TEST_CASE);
                }
                curParser = null;
            }
        }
    }
}
