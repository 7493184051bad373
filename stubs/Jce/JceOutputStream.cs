// Stand-in of the JCE runtime (Wup.Jce): writes values with their tags and kinds (see JceType) into ms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Wup.Jce
{
    public class JceOutputStream
    {
        public MemoryStream ms;

        public JceOutputStream()
            : this(128)
        {
        }

        public JceOutputStream(int capacity)
        {
            ms = new MemoryStream(capacity);
        }

        /// <summary>Writes o under tag; a null o (a field that is not set) is left out.</summary>
        public void Write(object o, int tag)
        {
            if (o == null)
            {
                return;
            }
            if (o is bool)
            {
                WriteHead(JceType.Byte, tag);
                ms.WriteByte((bool)o ? (byte)1 : (byte)0);
            }
            else if (o is byte)
            {
                WriteHead(JceType.Byte, tag);
                ms.WriteByte((byte)o);
            }
            else if (o is int)
            {
                // Every int takes four bytes under one kind here, unlike JCE, which writes the
                // smallest integer kind that holds the value and a zero as a head alone.
                WriteHead(JceType.Int, tag);
                WriteInt((int)o);
            }
            else if (o is string)
            {
                byte[] bytes = Encoding.UTF8.GetBytes((string)o);
                // The length always takes four bytes here, while JCE uses a one-byte length for
                // strings up to 255 bytes.
                WriteHead(JceType.String, tag);
                WriteInt(bytes.Length);
                ms.Write(bytes, 0, bytes.Length);
            }
            else if (o is JceStruct)
            {
                WriteHead(JceType.StructBegin, tag);
                ((JceStruct)o).WriteTo(this);
                WriteHead(JceType.StructEnd, 0);
            }
            else if (o is List<byte>)
            {
                List<byte> bytes = (List<byte>)o;
                WriteHead(JceType.Bytes, tag);
                WriteInt(bytes.Count);
                ms.Write(bytes.ToArray(), 0, bytes.Count);
            }
            else if (o is IList)
            {
                IList list = (IList)o;
                WriteHead(JceType.List, tag);
                WriteInt(list.Count);
                foreach (object element in list)
                {
                    Write(element, 0);
                }
            }
            else
            {
                throw new ArgumentException("can not write " + o.GetType() + " to a jce stream");
            }
        }

        private void WriteHead(JceType type, int tag)
        {
            if (tag < 15)
            {
                ms.WriteByte((byte)((tag << 4) | (int)type));
            }
            else
            {
                ms.WriteByte((byte)(0xF0 | (int)type));
                ms.WriteByte((byte)tag);
            }
        }

        private void WriteInt(int value)
        {
            ms.WriteByte((byte)(value >> 24));
            ms.WriteByte((byte)(value >> 16));
            ms.WriteByte((byte)(value >> 8));
            ms.WriteByte((byte)value);
        }
    }
}
