// Stand-in of the pandora SDK: the SDK's entry object. The game hands it commands with Do; there is no SDK program here
// to run them, so each command is kept (Commands) and written to the console.
using System.Collections.Generic;
using UnityEngine;

namespace com.tencent.pandora
{
    public class Pandora
    {
        private static Pandora s_instance;

        private readonly List<Dictionary<string, string>> m_commands = new List<Dictionary<string, string>>();

        public static Pandora Instance
        {
            get
            {
                if (s_instance == null)
                {
                    s_instance = new Pandora();
                }
                return s_instance;
            }
        }

        /// <summary>The commands handed to Do, oldest first.</summary>
        public IList<Dictionary<string, string>> Commands
        {
            get { return m_commands; }
        }

        public void Do(Dictionary<string, string> cmdDict)
        {
            m_commands.Add(cmdDict);
            Debug.Log("Pandora.Do: " + string.Join(", ", cmdDict));
        }
    }
}
