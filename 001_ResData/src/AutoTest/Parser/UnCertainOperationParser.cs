using AutoTest.Data;

namespace AutoTest.Parser
{
    /// <summary>
    /// Clicks its operation nodes in turn, over and over, for as long as the clicks go on growing:
    /// how many there are is not known beforehand. Once MaxIdleTime ticks pass without a click it
    /// completes; a node still there after MaxRunTime clicks marks it blocked, as
    /// CertainOperationParser marks a step that runs MaxRunTime ticks.
    /// </summary>
    class UnCertainOperationParser : BaseOperationParser
    {
        int operationIndex;
        int idleCount;
        int clickCount;

        int MaxIdleTime = 30;
        int MaxRunTime = 30;

        public override AutoTestInfo RunOnceTime()
        {
            // An empty list completes on the first tick, as in CertainOperationParser.
            idleCount++;
            if (operationNodeList.Count == 0 || idleCount >= MaxIdleTime)
            {
                testInfo.parserStatus = ParserStatus.Complete;
                return testInfo;
            }

            testInfo.operationNode = operationNodeList[operationIndex];
            operationNode = Hierarchy.HierarchyDumper.Instance.GetHierarchyNode(testInfo.operationNode);
            // The same two-tick confirmation as CertainOperationParser; after the last node the
            // first comes again.
            if (operationNode != null)
            {
                if (clickCount >= MaxRunTime)
                {
                    IsBlocked = true;
                }
                else if (NodeFinded)
                {
                    operationNode.Excute(testInfo.operationNode.Type);
                    testInfo.parserStatus = ParserStatus.Normal;
                    operationIndex = (operationIndex + 1) % operationNodeList.Count;
                    NodeFinded = false;
                    idleCount = 0;
                    clickCount++;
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
    }
}
