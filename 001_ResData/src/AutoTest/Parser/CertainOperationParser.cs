/*
 * Performs the unit's operation nodes one after another. Each node takes two steps: the first step
 * that finds it only sets NodeFinded and waits, so the next step reuses the same snapshot, and the
 * second step executes it and moves on. The step after the last node is executed reports Complete.
 */
using AutoTest.Data;
using System.Collections.Generic;
using System.Linq;

namespace AutoTest.Parser
{
    class CertainOperationParser : BaseOperationParser
    {
        int operationIndex;
        /// <summary>
        /// Counts the RunOnceTime calls made while at each operation index.
        /// </summary>
        Dictionary<int, int> indexCountDic = new Dictionary<int, int>();

        int MaxRunTime = 30;

        public override AutoTestInfo RunOnceTime()
        {
            if (!indexCountDic.ContainsKey(operationIndex))
            {
                indexCountDic.Add(operationIndex, 0);
            }
            indexCountDic[operationIndex] += 1;
            // Thirty calls on one index, about 24 s at the 0.8 s interval, mark the parser
            // blocked; index 0 is exempt, so waiting for the first node never blocks.
            if (indexCountDic[operationIndex] >= MaxRunTime)
            {
                if (operationIndex != 0)
                {
                    IsBlocked = true;
                }
            }

            // Returns Complete without calling the base LogStatus hook.
            if (operationIndex == operationNodeList.Count)
            {
                testInfo.parserStatus = ParserStatus.Complete;
                return testInfo;
            }

            testInfo.operationNode = operationNodeList[operationIndex];
            operationNode = Hierarchy.HierarchyDumper.Instance.GetHierarchyNode(testInfo.operationNode);
            if (operationNode != null)
            {
                if (NodeFinded)
                {
                    operationNode.Excute(testInfo.operationNode.Type);
                    testInfo.parserStatus = ParserStatus.Normal;
                    operationIndex++;
                    NodeFinded = false;
                }
                else
                {
                    NodeFinded = true;
                    testInfo.parserStatus = ParserStatus.Wait;
                }
            }
            else
            {
                testInfo.parserStatus = ParserStatus.Wait;
            }

            return base.RunOnceTime();
        }

        public override void UnIniatialize()
        {
            base.UnIniatialize();
            indexCountDic.Clear();
        }
    }
}
