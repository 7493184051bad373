/*
 * Clicks the first operation node whose content equals the parameter, then completes. While that
 * node is absent, it clicks the second operation node instead with the Normal status, so the
 * parser keeps running. Each click takes two steps, the first only recording the find.
 */
using AutoTest.Data;
using System;

namespace AutoTest.Parser
{
    class TargetOperationParser : BaseOperationParser
    {
        /// <summary>
        /// Tracks the two-step find for the second node separately from NodeFinded, which the
        /// service checks to decide whether to re-dump.
        /// </summary>
        bool Node2Finded;
        public override AutoTestInfo RunOnceTime()
        {
            //找到指定名字的节点,无需预先跳转,填充了名字的节点  
            //涉及到切换app加载其他menu不能找到节点返回为空,因为名字不匹配出现不想要的节点就失去意义              
            operationNode = Hierarchy.HierarchyDumper.Instance.GetHierarchyNode(operationNodeList[0], param);
            if (operationNode != null)
            {
                if (NodeFinded)
                {
                    testInfo.operationNode = operationNodeList[0];

                    operationNode.Excute(testInfo.operationNode.Type);
                    testInfo.parserStatus = ParserStatus.Complete;
                    NodeFinded = false;
                }
                else
                {
                    NodeFinded = true;
                    testInfo.parserStatus = ParserStatus.Wait;
                }
                return base.RunOnceTime();
            }

            // Reached only when the first lookup fails, so the list needs a second entry; this
            // fallback ignores param and never completes the parser.
            operationNode = Hierarchy.HierarchyDumper.Instance.GetHierarchyNode(operationNodeList[1], string.Empty);
            if (operationNode != null)
            {
                if (Node2Finded)
                {
                    testInfo.operationNode = operationNodeList[1];

                    operationNode.Excute(testInfo.operationNode.Type);
                    testInfo.parserStatus = ParserStatus.Normal;
                    Node2Finded = false;
                }
                else
                {
                    Node2Finded = true;
                    testInfo.parserStatus = ParserStatus.Wait;
                }
            }

            return base.RunOnceTime();
        }
    }
}
