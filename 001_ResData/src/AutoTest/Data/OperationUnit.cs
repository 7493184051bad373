using System.Collections.Generic;

namespace AutoTest.Data
{
    /// <summary>
    /// A recorded run of steps, stored under its hash; Type picks the parser that plays it.
    /// </summary>
    public class OperationUnit
    {
        public string Hash;
        public EnumOperationUnitType Type;
        public string Des;
        public List<OperationNode> OperationNodes = new List<OperationNode>();
    }
}
