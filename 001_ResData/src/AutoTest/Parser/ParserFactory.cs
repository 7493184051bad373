using System;

namespace AutoTest.Parser
{
    public class ParserFactory
    {
        /// <summary>
        /// A new parser for each operation unit; only the parsers that exist can be made.
        /// </summary>
        public static IParser CreateParser(EnumOperationUnitType type)
        {
            switch (type)
            {
                case EnumOperationUnitType.CertainOperationParser:
                    return new CertainOperationParser();
                case EnumOperationUnitType.TargetOperationParser:
                    return new TargetOperationParser();
                default:
                    throw new NotSupportedException("AutoTest: no parser for operation unit type " + type);
            }
        }
    }
}
