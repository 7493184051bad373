/*
 * Carries one parser step's result: its status and the operation node it targeted.
 */
using UnityEngine;


namespace AutoTest
{
    public class AutoTestInfo
    {
        public ParserStatus parserStatus;
        public Data.OperationNode operationNode;
    }
}
