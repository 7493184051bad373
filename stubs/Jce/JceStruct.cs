// Stand-in of the JCE runtime (Wup.Jce): the base of the tagged messages (UnityKit's UK* classes). It builds into
// Assembly-CSharp, beside the JceDecodeException (Brivanix/Map/Hotfix_LG_CSharp.cs) that its reader throws.
using System.Text;

namespace Wup.Jce
{
    public abstract class JceStruct
    {
        /// <summary>Writes each field with its tag.</summary>
        public abstract void WriteTo(JceOutputStream _os);

        /// <summary>Reads each field back by its tag.</summary>
        public abstract void ReadFrom(JceInputStream _is);

        /// <summary>Prints the fields, one a line, indented by _level.</summary>
        public abstract void Display(StringBuilder _os, int _level);
    }
}
