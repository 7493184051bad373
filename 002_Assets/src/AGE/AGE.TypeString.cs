/*
 * Type names spelled like CLR type names, such as Single for float and Int32[] for int arrays.
 * They differ from the lowercase tags in AGETypeString, so the two sets are not interchangeable.
 */
using System;

namespace AGE
{
    public class TypeString
    {
        public const string TS_INT = "Int32";
        public const string TS_UINT = "UInt32";
        public const string TS_FLOAT = "Single";
        public const string TS_BOOL = "Boolean";
        public const string TS_STRING = "String";
        public const string TS_VECTOR3 = "Vector3";
        public const string TS_QUATERNION = "Quaternion";
        public const string TS_ENUM = "Enum";
        public const string TS_INTARRAY = "Int32[]";
        public const string TS_STRINGARRAY = "String[]";
        public const string TS_FLOATARRAY = "Single[]";
    }
}
