using System.Collections.Generic;

namespace AutoTest.Data
{
    /// <summary>
    /// A named test: the hashes of its operation units, in the order they run.
    /// </summary>
    public class TestUnit
    {
        public string Des;
        public List<string> OperationUnitHashs = new List<string>();
    }
}
