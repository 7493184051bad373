// Stand-in of the JCE runtime (Wup.Jce): reads what JceOutputStream writes, a field by its tag. Fields come in the
// order of their tags: a read skips the fields before its tag and stops at a greater tag, at the end of the enclosing
// struct or at the end of the buffer. A field that is not there gives the value passed in, or, when it is required,
// a JceDecodeException; so does a value cut short or of another kind than asked.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;

namespace Wup.Jce
{
    public class JceInputStream
    {
        private readonly byte[] m_buffer;
        private int m_position;

        public JceInputStream(byte[] buffer)
        {
            m_buffer = buffer ?? new byte[0];
        }

        /// <summary>The field of tag read as a T (o's type: int, bool, byte, string, a JceStruct or a List of them);
        /// o when the field is not there and not required.</summary>
        public T Read<T>(T o, int tag, bool isRequire)
        {
            if (!SkipToTag(tag))
            {
                if (isRequire)
                {
                    throw new JceDecodeException("require field not exist, tag: " + tag + ", type: " + typeof(T));
                }
                return o;
            }
            int fieldTag;
            return (T)ReadValue(typeof(T), ReadHead(out fieldTag));
        }

        private object ReadValue(Type type, JceType kind)
        {
            if (type == typeof(bool) || type == typeof(byte))
            {
                Expect(kind, JceType.Byte, type);
                byte b = Take(1)[0];
                return type == typeof(bool) ? (object)(b != 0) : b;
            }
            if (type == typeof(int))
            {
                // Only the four-byte Int kind is accepted here, unlike JCE, which also reads an
                // int field written in a narrower integer kind or as the zero kind.
                Expect(kind, JceType.Int, type);
                return ReadInt();
            }
            if (type == typeof(string))
            {
                // The length is always four bytes here, while JCE also has a string kind with a
                // one-byte length.
                Expect(kind, JceType.String, type);
                return Encoding.UTF8.GetString(Take(ReadLength()));
            }
            if (typeof(JceStruct).IsAssignableFrom(type))
            {
                Expect(kind, JceType.StructBegin, type);
                JceStruct s = (JceStruct)Activator.CreateInstance(type);
                s.ReadFrom(this);
                SkipToStructEnd();
                return s;
            }
            // A byte list is its own kind with a four-byte length here, whereas JCE writes it as a
            // simple list: a nested head for the byte element, then the length as an int field.
            if (type == typeof(List<byte>))
            {
                Expect(kind, JceType.Bytes, type);
                return new List<byte>(Take(ReadLength()));
            }
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
            {
                Expect(kind, JceType.List, type);
                Type elementType = type.GetGenericArguments()[0];
                int count = ReadLength();
                IList list = (IList)Activator.CreateInstance(type);
                for (int i = 0; i < count; i++)
                {
                    if (!SkipToTag(0))
                    {
                        throw new JceDecodeException("list element " + i + " of " + count + " not exist, type: " + type);
                    }
                    int elementTag;
                    list.Add(ReadValue(elementType, ReadHead(out elementTag)));
                }
                return list;
            }
            // Maps, longs, shorts, floats and doubles end here with an exception, unlike JCE,
            // which reads them.
            throw new JceDecodeException("can not read type " + type);
        }

        /// <summary>Skips the fields before tag; true when the next field has it.</summary>
        private bool SkipToTag(int tag)
        {
            while (m_position < m_buffer.Length)
            {
                int start = m_position;
                int fieldTag;
                JceType kind = ReadHead(out fieldTag);
                if (kind == JceType.StructEnd || fieldTag > tag)
                {
                    m_position = start;
                    return false;
                }
                if (fieldTag == tag)
                {
                    m_position = start;
                    return true;
                }
                SkipValue(kind);
            }
            return false;
        }

        private void SkipToStructEnd()
        {
            for (; ; )
            {
                if (m_position >= m_buffer.Length)
                {
                    throw new JceDecodeException("struct end not exist");
                }
                int tag;
                JceType kind = ReadHead(out tag);
                if (kind == JceType.StructEnd)
                {
                    return;
                }
                SkipValue(kind);
            }
        }

        private void SkipValue(JceType kind)
        {
            switch (kind)
            {
                case JceType.Byte:
                    Take(1);
                    break;
                case JceType.Int:
                    Take(4);
                    break;
                case JceType.String:
                case JceType.Bytes:
                    Take(ReadLength());
                    break;
                case JceType.StructBegin:
                    SkipToStructEnd();
                    break;
                case JceType.List:
                    for (int count = ReadLength(); count > 0; count--)
                    {
                        int tag;
                        SkipValue(ReadHead(out tag));
                    }
                    break;
                default:
                    throw new JceDecodeException("unknown field kind " + (int)kind);
            }
        }

        private JceType ReadHead(out int tag)
        {
            byte head = Take(1)[0];
            tag = head >> 4;
            if (tag == 15)
            {
                tag = Take(1)[0];
            }
            return (JceType)(head & 0x0F);
        }

        private static void Expect(JceType kind, JceType expected, Type type)
        {
            if (kind != expected)
            {
                throw new JceDecodeException("type mismatch, field kind " + kind + " read as " + type);
            }
        }

        private int ReadLength()
        {
            int length = ReadInt();
            if (length < 0)
            {
                throw new JceDecodeException("negative size " + length);
            }
            return length;
        }

        private int ReadInt()
        {
            byte[] b = Take(4);
            return (b[0] << 24) | (b[1] << 16) | (b[2] << 8) | b[3];
        }

        private byte[] Take(int count)
        {
            if (count > m_buffer.Length - m_position)
            {
                throw new JceDecodeException("buffer overflow, " + count + " bytes asked at " + m_position + " of " + m_buffer.Length);
            }
            byte[] bytes = new byte[count];
            Array.Copy(m_buffer, m_position, bytes, 0, count);
            m_position += count;
            return bytes;
        }
    }
}
