using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace AutoTest
{
    /// <summary>
    /// The files of the testing tool. The test runner writes the cases to run, one a line, to
    /// profileData/testUnitCase.txt under persistentDataPath (beside profileArg.txt); a case is a
    /// test unit's description, optionally followed by "&amp;param". The recorded tests ship in
    /// StreamingAssets/AutoTest, one entry a line, fields separated by tabs:
    ///   TestUnit.txt       des, then the operation unit hashes separated by commas
    ///   OperationUnit.txt  hash, type (an EnumOperationUnitType name), des, then pairs of
    ///                      node key and component type
    /// </summary>
    public class FileTool
    {
        static string TestUnitCasePath
        {
            get { return Application.persistentDataPath + "/profileData/testUnitCase.txt"; }
        }

        static string LibraryPath(string fileName)
        {
            return Application.streamingAssetsPath + "/AutoTest/" + fileName;
        }

        /// <summary>
        /// The cases to run, or null when none are set, which leaves the testing tool off.
        /// </summary>
        public static string[] GetTestUnitCase()
        {
            if (!File.Exists(TestUnitCasePath))
            {
                return null;
            }

            var cases = new List<string>();
            foreach (var line in File.ReadAllLines(TestUnitCasePath))
            {
                if (line.Trim().Length > 0)
                {
                    cases.Add(line.Trim());
                }
            }
            return cases.Count > 0 ? cases.ToArray() : null;
        }

        public static void DeleteTestUnitConfig()
        {
            if (File.Exists(TestUnitCasePath))
            {
                File.Delete(TestUnitCasePath);
            }
        }

        public static Data.TestUnit GetTestUnitByDes(string des)
        {
            foreach (var fields in ReadLibrary("TestUnit.txt"))
            {
                if (fields[0] == des)
                {
                    var testUnit = new Data.TestUnit { Des = des };
                    if (fields.Length > 1)
                    {
                        foreach (var hash in fields[1].Split(','))
                        {
                            if (hash.Trim().Length > 0)
                            {
                                testUnit.OperationUnitHashs.Add(hash.Trim());
                            }
                        }
                    }
                    return testUnit;
                }
            }
            return null;
        }

        public static Data.OperationUnit GetOperationUnitByHash(string hash)
        {
            foreach (var fields in ReadLibrary("OperationUnit.txt"))
            {
                if (fields[0] == hash && fields.Length >= 3)
                {
                    var operationUnit = new Data.OperationUnit { Hash = hash, Des = fields[2] };
                    operationUnit.Type = (EnumOperationUnitType)Enum.Parse(typeof(EnumOperationUnitType), fields[1]);
                    for (int i = 3; i + 1 < fields.Length; i += 2)
                    {
                        operationUnit.OperationNodes.Add(new Data.OperationNode { NodeKey = fields[i], Type = fields[i + 1] });
                    }
                    return operationUnit;
                }
            }
            return null;
        }

        static IEnumerable<string[]> ReadLibrary(string fileName)
        {
            string path = LibraryPath(fileName);
            if (!File.Exists(path))
            {
                yield break;
            }

            foreach (var line in File.ReadAllLines(path))
            {
                if (line.Length > 0)
                {
                    yield return line.Split('\t');
                }
            }
        }
    }
}
