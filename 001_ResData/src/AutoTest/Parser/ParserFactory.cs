/*
 * Turns an operation unit's recorded type into the parser that plays it. Each call builds a new
 * instance, so no step index or counter carries over from one unit to the next.
 */
using System;

namespace AutoTest.Parser
{
    public class ParserFactory
    {
        /// <summary>
        /// A new parser for each operation unit.
        /// </summary>
        public static IParser CreateParser(EnumOperationUnitType type)
        {
            switch (type)
            {
                case EnumOperationUnitType.CertainOperationParser:
                    return new CertainOperationParser();
                case EnumOperationUnitType.UnCertainOperationParser:
                    return new UnCertainOperationParser();
                case EnumOperationUnitType.TargetOperationParser:
                    return new TargetOperationParser();
                default:
                    // Enum.Parse in FileTool also accepts numeric strings, so a type without a
                    // case here reaches this throw instead of being skipped.
                    throw new NotSupportedException("AutoTest: no parser for operation unit type " + type);
            }
        }
    }
}
