/*
 * Contract for an auto-test parser that is set up with an OperationUnit and a param string, then
 * stepped through RunOnceTime, which returns AutoTestInfo.
 */
using AutoTest.Data;

namespace AutoTest.Parser
{
    public interface IParser
    {
        void Iniatialize(OperationUnit operationUnit, string param);

        void UnIniatialize();

        AutoTestInfo RunOnceTime();

        void LogStatus();

        bool NodeFinded { get; set; }

        string GetDes();

        bool IsBlocked { get; set; }
    }
}
