// Stand-in of the JCE runtime (Wup.Jce): prints a message's fields, one "name: value" a line, tab-indented by level;
// a struct's fields and a list's elements one level deeper, between braces and brackets.
using System.Collections;
using System.Collections.Generic;
using System.Text;

namespace Wup.Jce
{
    public class JceDisplayer
    {
        private readonly StringBuilder m_sb;
        private readonly int m_level;

        public JceDisplayer(StringBuilder sb, int level)
        {
            m_sb = sb;
            m_level = level;
        }

        public void Display<T>(T o, string fieldName)
        {
            DisplayValue(o, fieldName);
        }

        public void Display<T>(List<T> list, string fieldName)
        {
            DisplayValue(list, fieldName);
        }

        private void DisplayValue(object o, string fieldName)
        {
            Prefix(fieldName);
            if (o == null)
            {
                m_sb.Append("null\n");
            }
            else if (o is JceStruct)
            {
                m_sb.Append("{\n");
                ((JceStruct)o).Display(m_sb, m_level + 1);
                Prefix(null);
                m_sb.Append("}\n");
            }
            else if (o is IList)
            {
                IList list = (IList)o;
                m_sb.Append(list.Count).Append(", [\n");
                JceDisplayer elements = new JceDisplayer(m_sb, m_level + 1);
                foreach (object element in list)
                {
                    elements.DisplayValue(element, null);
                }
                Prefix(null);
                m_sb.Append("]\n");
            }
            else
            {
                // A bool prints as True or False here, unlike the JCE displayer, which prints T or
                // F.
                m_sb.Append(o).Append('\n');
            }
        }

        private void Prefix(string fieldName)
        {
            m_sb.Append('\t', m_level);
            if (fieldName != null)
            {
                m_sb.Append(fieldName).Append(": ");
            }
        }
    }
}
