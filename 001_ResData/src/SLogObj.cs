/*
 * Stores a log target path; assigning TargetPath also resets filePath to null, dropping any value
 * tied to the previous target.
 */
using System.IO;
using System.Collections.Generic;

public class SLogObj
{
    protected StreamWriter streamWrtier;
    protected string filePath;
    protected string targetPath;

    List<string> sLogTxt = new List<string>();

    public string TargetPath
    {
        get { return targetPath; }
        set
        {
            targetPath = value;
            filePath = null;
        }
    }

    public void Close()
    {
    }

    public void Log(string str)
    {
    }

    public void Flush()
    {
    }
}
