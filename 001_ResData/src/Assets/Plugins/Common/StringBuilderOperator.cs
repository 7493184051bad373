using System;
using System.Text;

namespace Assets.Plugins.Common
{
    public static class StringBuilderOperator
    {
        [ThreadStatic]
        private static StringBuilder _formatter;

        /// <summary>
        /// The calling thread's shared builder, emptied on every read: take the text out before
        /// reading it again.
        /// </summary>
        public static StringBuilder Formatter
        {
            get
            {
                if (_formatter == null)
                {
                    _formatter = new StringBuilder(256);
                }
                _formatter.Length = 0;
                return _formatter;
            }
        }

        /// <summary>Appends value in decimal, padded with leading zeros to at least digits characters.</summary>
        public static void AppendInt(StringBuilder builder, int value, int digits)
        {
            if (value < 0)
            {
                builder.Append('-');
                value = -value;
            }
            string text = value.ToString();
            builder.Append('0', Math.Max(0, digits - text.Length));
            builder.Append(text);
        }
    }
}
