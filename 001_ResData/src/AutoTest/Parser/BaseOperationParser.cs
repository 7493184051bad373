/*
 * Common state for parsers that step through a list of operation nodes. Iniatialize copies the
 * unit's nodes and parameter and clears both flags. RunOnceTime returns one AutoTestInfo that is
 * reused and updated on every step, and UnIniatialize releases both the list and that result.
 */
using System.Collections.Generic;

namespace AutoTest.Parser
{
    class BaseOperationParser : IParser
    {
        protected Hierarchy.INode operationNode;
        private string parserDes;
        protected string param;

        protected List<Data.OperationNode> operationNodeList = new List<Data.OperationNode>();
        protected AutoTestInfo testInfo = new AutoTestInfo();

        public bool NodeFinded
        { get; set; }

        public bool IsBlocked
        { get; set; }

        public virtual void Iniatialize(Data.OperationUnit operationData, string param)
        {
            this.param = param;
            parserDes = operationData.Des;
            foreach (var item in operationData.OperationNodes)
            {
                operationNodeList.Add(item);
            }

            NodeFinded = false;
            IsBlocked = false;
        }

        public virtual void UnIniatialize()
        {
            operationNodeList.Clear();
            operationNodeList = null;
            // After this the parser cannot run again; AutoTestService drops it right after
            // Complete.
            testInfo = null;
        }

        public virtual AutoTestInfo RunOnceTime()
        {
            LogStatus();
            return testInfo;
        }

        /// <summary>
        /// Hook called by every RunOnceTime that reaches the base; it does nothing here.
        /// </summary>
        public virtual void LogStatus()
        {
        }

        public string GetDes()
        {
            return parserDes;
        }
    }
}
