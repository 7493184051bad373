/*
 * Static string helpers: UTF-8 conversion between strings and byte or sbyte buffers with
 * NUL-terminator handling, splitting into tokens with optional double-quoted segments, formatting
 * of fixed-point values scaled by 10000 as percentages or money, display-width counting and
 * truncation, conversion between absolute and "Assets/"-relative paths, and reading lines from a
 * raw byte buffer. The buffer writers append a '\0' before encoding so the result reads as a
 * C-style string, and the readers cut at the first zero byte found by strlen. The split methods
 * build tokens in the builder taken from StringBuilderOperator.Formatter, so they depend on that
 * helper's state.
 */
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;

namespace Assets.Plugins.Common
{
	public static class StringOperator
	{
        /// <summary>
        /// Scale of the fixed-point "TT" values: a stored int of 10000 stands for 1.0, so 1234
        /// means 0.1234.
        /// </summary>
        public static readonly float FixRatio = 10000f;
        public static readonly float Thousand = 1000f;
        public static readonly float Hundred = 100f;
        public static readonly float Ten = 10f;

        /// <summary>
        /// Space, newline and tab, a ready separator set for the char-array StringSplit.
        /// </summary>
        public static char[] commonSplitChars = new char[] { ' ', '\n', '\t' };

		/// <summary>
		/// Prefix of project-relative asset paths, used by both path conversions below.
		/// </summary>
		public static readonly string AssetStr = "Assets/";

		#region UTF8

		public static byte[] ToUtf8Byte(string s)
		{
			return Encoding.UTF8.GetBytes(s);
		}

		public static string ToUtf8String(byte[] b)
		{
			// TrimEnd removes only trailing NUL padding, such as the unused tail of a fixed-size
			// buffer; a NUL in the middle stays in the result.
			return Encoding.UTF8.GetString(b).TrimEnd('\0');
		}

        public static string LuaToUtf8String(sbyte[] b)
        {
            // Null input gives an empty string here, unlike UTF8BytesToString, which returns null.
            if (b == null) return string.Empty;

            byte[] bytes = new byte[b.Length];
            for (int i = 0; i < b.Length; ++i)
            {
                // Each sbyte is reinterpreted as its unsigned byte, so -1 becomes 255; this
                // restores the raw UTF-8 bytes of non-ASCII text before decoding.
                bytes[i] = (byte)b[i];
            }
            return Encoding.UTF8.GetString(bytes).TrimEnd('\0');
        }

		#endregion

		
        /// <summary>
        /// 分割字符串，不带空格
        /// </summary>
        /// <param name="str">原字符串</param>
        /// <param name="sChars">分割字符数组</param>
        /// <returns>分割出的字符串数组</returns>
        public static List<string> StringSplit(string str, char[] sChars)
        {
            // Null or empty input yields null rather than an empty list, so callers must check for
            // null.
            if (str == null || str.Length == 0)
            {
                return null;
            }
            List<string> resultStr = new List<string>();

            // hasHead is true while inside a double-quoted segment, where separator characters are
            // kept as ordinary text.
            bool hasHead = false;

            StringBuilder builder = StringBuilderOperator.Formatter;

            for (int i = 0; i < str.Length; i++)
            {
                char charI = str[i];
                // Inside quotes every char is appended until the closing quote, which flushes the
                // token; the quote chars never reach the output. With a space separator, a "b c" d
                // gives a, b c and d.
                if (hasHead)
                {
                    if (charI == '"')
                    {
                        if (builder.Length != 0)
                        {
                            resultStr.Add(builder.ToString());
                            builder.Remove(0, builder.Length);
                        }
                        hasHead = false;
                    }
                    else
                    {
                        builder.Append(charI);
                    }
                    continue;
                }
                else if (charI == '"')
                {
                    // An opening quote does not flush text already collected, so ab"cd" yields the
                    // single token abcd; an unclosed quote keeps collecting to the end of the
                    // string, and "" adds nothing.
                    hasHead = true;
                }
                else
                {
                    bool isSpliteChar = false;
                    for (int j = 0; j < sChars.Length; j++)
                    {
                        if (sChars[j] == charI)
                        {
                            isSpliteChar = true;
                            break;
                        }
                    }

                    // Runs of separators produce no empty tokens because only a non-empty builder
                    // is flushed.
                    if (isSpliteChar)
                    {
                        if (builder.Length != 0)
                        {
                            resultStr.Add(builder.ToString());
                            builder.Remove(0, builder.Length);
                        }
                    }
                    else
                    {
                        builder.Append(charI);
                    }
                }
            }

            // Flushes the last token when the string does not end with a separator or a closing
            // quote.
            if (builder.Length != 0)
            {
                resultStr.Add(builder.ToString());
            }
            return resultStr;
        }

        /// <summary>
        /// Clears result, then fills it with the non-empty pieces between separators: "a,,b," split
        /// on ',' gives a and b. str must not be null.
        /// </summary>
        public static void StringSplit(string str, char separator, List<string> result)
        {
            result.Clear();

            StringBuilder builder = StringBuilderOperator.Formatter;

            for (int i = 0; i < str.Length; ++i)
            {
                char c = str[i];
                if (c == separator)
                {
                    if (builder.Length > 0)
                    {
                        result.Add(builder.ToString());
                        // After each token the builder is fetched again from
                        // StringBuilderOperator.Formatter instead of being cleared here, so the
                        // next token starts from whatever that property returns.
                        builder = StringBuilderOperator.Formatter;
                    }

                    continue;
                }

                builder.Append(c);

            }
            if (builder.Length > 0)
            {
                result.Add(builder.ToString());
            }
        }

        /// <summary>
        /// Same splitting as the List overload, written as an extension on string that fills a
        /// CMList.
        /// </summary>
        public static void StringSplit(this string str, char separator, CMList<string> result)
        {
            result.Clear();

            StringBuilder builder = StringBuilderOperator.Formatter;

            for (int i = 0; i < str.Length; ++i)
            {
                char c = str[i];
                if (c == separator)
                {
                    if (builder.Length > 0)
                    {
                        result.Add(builder.ToString());
                        builder = StringBuilderOperator.Formatter;
                    }

                    continue;
                }

                builder.Append(c);

            }
            if (builder.Length > 0)
            {
                result.Add(builder.ToString());
            }
        }


        /// <summary>
        /// Divides by 10000 and formats as a percent with two decimals: 1234 becomes 0.1234, shown
        /// as about 12.34% (symbol and spacing follow the current culture).
        /// </summary>
        public static string FixTT2PointToString(int value)
        {
            return string.Format("{0:P2}", (float)value / FixRatio);
        }
        //TT定点数转成一小数的名字
        public static string FixTT2ToString(int value)
        {
            // Precision depends on value/10000: below 10 (raw value under 100000) two decimals,
            // e.g. 1234 gives 12.34%; below 100 (raw under 1000000) one decimal, e.g. 150000 gives
            // 1,500.0%; otherwise the integer value/100 with no percent sign, e.g. 2000000 gives
            // 20000.
            float retValue = ((float)value) / FixRatio;

            if (retValue < Ten)
            {
                return string.Format("{0:P2}", retValue);
            }
            else if (retValue < Hundred)
            {
                return string.Format("{0:P1}", retValue);
            }

            return (value / 100).ToString();
        }


        public static string FixTT2DynamicToString(int value)
        {
            var retValue = ((float)value) / FixRatio;

            // Trailing zero decimals are dropped by testing the low digits of the raw value,
            // promoted to float for the modulo: 1234 has a nonzero last digit and gives 12.34%,
            // 1230 has tens digit 3 and gives 12.3%, and 1200 gives 12%.
            if(value % Ten > 0)
            {
                return string.Format("{0:P2}", retValue);
            }
            else if(value % Hundred >= Ten)
            {
                return string.Format("{0:P1}", retValue);
            }
            else
            {
                return string.Format("{0:P0}", retValue);
            }
        }

        /// <summary>
        /// From 10000 up the value is split into whole ten-thousands and the next two digits,
        /// truncated rather than rounded, and passed to the localized "MoneyFormatter" pattern:
        /// 123456 gives 12 and 34.
        /// </summary>
        public static string FixTT2WString(uint value)
        {
            if (value >= 10000)   // 大于1万显示的是小数
            {
                uint intPart = value / 10000;
                uint fractionPart = value % 10000 / 100;
                return string.Format(Localize.GetString("MoneyFormatter"), intPart, fractionPart);
            }
            else
            {
                return value.ToString();
            }
        }

        /// <summary>
        /// 将c#String拷贝至字节数组
        /// </summary>
        /// <param name="str">c#String</param>
        /// <param name="buffer">输出字节缓冲</param>
        /// <returns>
        /// <remarks>
        /// 返回所有字符的字节数和'\0'
        /// </remarks>
        /// </returns>
        public static UInt32 StringToUTF8Bytes(string str, ref Byte[] buffer)
        {
            // Returns 0 and writes nothing for a null string or a null or empty buffer.
            if (str == null || buffer == null || buffer.Length == 0)
            {
                return 0;
            }

            // The terminator is added only when missing, so a string that fits is copied with
            // exactly one trailing zero, which the returned count includes.
            if (!str.EndsWith("\0"))
            {
                str = str + "\0";
            }

            byte[] srcBytes = Encoding.UTF8.GetBytes(str);
            if (srcBytes != null)
            {
                int count = srcBytes.Length > buffer.Length ? buffer.Length : srcBytes.Length;
                Buffer.BlockCopy(srcBytes, 0, buffer, 0, count);
                // The buffer's last slot is zeroed in every case, so when the encoded text is too
                // long the terminator replaces the last copied byte: "ab" into a 2-byte buffer
                // leaves 'a', 0 and returns 2, while an 8-byte buffer gets a, b, 0 and the call
                // returns 3.
                buffer[buffer.Length - 1] = 0;
                return (UInt32)count;
            }

            return 0;
        }

        /// <summary>
        /// 将c#String拷贝至字节数组
        /// </summary>
        /// <param name="str">c#String</param>
        /// <param name="buffer">输出字节缓冲</param>
        /// <returns>
        /// <remarks>
        /// 返回所有字符的字节数和'\0'
        /// </remarks>
        /// </returns>
        public static UInt32 StringToUTF8BytesWithNew(string str, ref Byte[] buffer)
        {
            if (str == null)
            {
                return 0;
            }

            if (!str.EndsWith("\0"))
            {
                str = str + "\0";
            }

            byte[] srcBytes = Encoding.UTF8.GetBytes(str);
            if (srcBytes != null)
            {
                // The caller's array is replaced by a freshly sized one rather than filled, so
                // nothing is truncated; the return equals the new array's length including the
                // terminator.
                buffer = srcBytes;
                return (UInt32)srcBytes.Length;
            }

            return 0;
        }

        /// <summary>
        /// 将c#String拷贝至字节数组
        /// </summary>
        /// <param name="str">c#String</param>
        /// <param name="buffer">输出字节缓冲</param>
        /// <returns>
        /// <remarks>
        /// 返回所有字符的字节数和'\0'
        /// </remarks>
        /// </returns>
        public static UInt32 StringToUTF8BytesWithNew(string str, ref sbyte[] buffer)
        {
            if (str == null)
            {
                return 0;
            }

            if (!str.EndsWith("\0"))
            {
                str = str + "\0";
            }

            byte[] srcBytes = Encoding.UTF8.GetBytes(str);
            sbyte[] tempbuffer = null;
            if (srcBytes != null)
            {
                tempbuffer = new sbyte[srcBytes.Length];
            }

            if(srcBytes != null && tempbuffer != null)
            {
                // Buffer.BlockCopy copies raw bytes, so UTF-8 bytes of 128 and above appear as
                // negative sbytes; LuaToUtf8String reverses this mapping.
                Buffer.BlockCopy(srcBytes, 0, tempbuffer, 0, srcBytes.Length);
                buffer = tempbuffer;
                return (UInt32)tempbuffer.Length;
            }

            return 0;
        }

        /// <summary>
        /// 将c#String拷贝至字节数组
        /// </summary>
        /// <param name="str">c#String</param>
        /// <param name="buffer">输出字节缓冲</param>
        /// <returns>
        /// <remarks>
        /// 返回所有字符的字节数和'\0'
        /// </remarks>
        /// </returns>
        public static UInt32 StringToUTF8Bytes(string str, ref sbyte[] buffer)
        {
            // sbyte twin of the byte-array copy, with the same truncation, forced final zero and
            // returned count.
            if (str == null || buffer == null || buffer.Length == 0)
            {
                return 0;
            }

            if (!str.EndsWith("\0"))
            {
                str = str + "\0";
            }

            byte[] srcBytes = Encoding.UTF8.GetBytes(str);
            int count = srcBytes.Length > buffer.Length ? buffer.Length : srcBytes.Length;
            Buffer.BlockCopy(srcBytes, 0, buffer, 0, count);
            buffer[buffer.Length - 1] = 0;
            return (UInt32)count;

        }

        /// <summary>
        /// UTF-8 字节数组转换到C#String
        ///   在字节数组中查找'\0'，将截止字符前的内容进行转换
        ///   如果没有找到'\0'，则转换所有的内容
        /// </summary>
        /// <param name="str">字节数组</param>
        /// <returns>c#String</returns>
        public static String UTF8BytesToString(Byte[] str)
        {
            if (str == null)
            {
                return null;
            }

            // Only the bytes before the first zero are decoded; with no zero the whole array is
            // used, and an array starting with zero gives an empty string.
            byte[] outBytes = new byte[strlen(str)];
            Buffer.BlockCopy(str, 0, outBytes, 0, outBytes.Length);
            return Encoding.UTF8.GetString(outBytes);
        }

        /// <summary>
        /// UTF-8 字节数组转换到C#String
        ///   在字节数组中查找'\0'，将截止字符前的内容进行转换
        ///   如果没有找到'\0'，则转换所有的内容
        /// </summary>
        /// <param name="str">字节数组</param>
        /// <returns>c#String</returns>
        public static String UTF8BytesToString(SByte[] str)
        {
            if (str == null)
            {
                return null;
            }

            // BlockCopy reinterprets the sbytes as bytes, so the decoded text matches what the
            // byte[] overload would give for the same bits.
            byte[] outBytes = new byte[strlen(str)];
            Buffer.BlockCopy(str, 0, outBytes, 0, outBytes.Length);
            return Encoding.UTF8.GetString(outBytes);
        }

        /// <summary>
        /// 字符串长度
        /// </summary>
        public static int strlen(Byte[] str)
        {
            // Counts bytes up to, not including, the first zero, or the full length when there is
            // none; null counts as 0.
            if (str == null) return 0;
            byte zeroChar = 0;
            int count = 0;
            for (int i = 0; i < str.Length; i++)
            {
                if (zeroChar == str[i])
                {
                    break;
                }
                count++;
            }
            return count;
        }

        /// <summary>
        /// Same count for sbyte arrays; the comparison is numeric, so only an element equal to 0
        /// stops the scan.
        /// </summary>
        public static int strlen(sbyte[] str)
        {
            if (str == null) return 0;
            byte zeroChar = 0;
            int count = 0;
            for (int i = 0; i < str.Length; i++)
            {
                if (zeroChar == str[i])
                {
                    break;
                }
                count++;
            }
            return count;
        }


        /// <summary>
        /// 解析0,4.5,6这种字符串
        /// </summary>
        public static bool TryParseNumString(string str, out int[] outNum)
        {
            // outNum stays null on every failure path, and empty input returns false without
            // logging.
            outNum = null;
            if (string.IsNullOrEmpty(str))
            {
                return false;
            }

            bool bRet = true;
            List<int> vecCond = new List<int>(10);
            // For "0,4.5,6", '.' splits into "0,4" and "5,6", each an inclusive range, giving
            // 0,1,2,3,4,5,6; a lone number such as "7" adds just 7.
            string[] arrCond = str.Split('.');
            for (int i = 0; i < arrCond.Length; i++)
            {
                string[] arrCond2 = arrCond[i].Split(',');
                if (arrCond2.Length == 2)
                {
                    int nID, nLv;
                    if (!int.TryParse(arrCond2[0], out nID))
                    {
                        bRet = false;
                        break;
                    }
                    if (!int.TryParse(arrCond2[1], out nLv))
                    {
                        bRet = false;
                        break;
                    }

                    // A range whose start exceeds its end, such as "5,2", adds nothing yet still
                    // counts as success.
                    for (int j = nID; j <= nLv; j++)
                    {
                        vecCond.Add(j);
                    }
                }
                else if (arrCond2.Length == 1)
                {
                    int nID;
                    if (!int.TryParse(arrCond2[0], out nID))
                    {
                        bRet = false;
                        break;
                    }
                    vecCond.Add(nID);
                }
                else
                {
                    // Three or more comma parts, like a non-integer anywhere, abort the whole
                    // parse and trigger the warning.
                    bRet = false;
                    break;
                }
            }

            if (!bRet)
            {
                Log.LogW("Parse num string failed, format error!\n{0}", str);
            }
            else
            {
                outNum = vecCond.ToArray();
            }

            return bRet;
        }

        public static string ShortString(string str, int len)
        {
            if (str == null) return null;
            // Strings of at most len chars are returned unchanged without measuring width.
            if (str.Length <= len)
            {
                return str;
            }
            int newlen = 0;
            for (int i = 0; i < str.Length; ++i )
            {
                if (str[i] < 127)
                {
                    newlen += 1;
                }
                else
                {
                    newlen += 2;
                }
                // Chars below 127 count 1 and others 2; the cut happens once width exceeds twice
                // len after at least four chars, keeping i-2 chars plus "...". With len 3,
                // "abcdefgh" reaches width 7 at i 6 and gives "abcd..."; "abcd" never exceeds 6
                // and is returned whole.
                if (newlen > len * 2 && i > 2)
                {
                    i = i - 2;
                   return  string.Format("{0}...", str.Substring(0, i));
                }
            }
            return str;
        }

        /// <summary>
        /// Uses the same width rule as ShortString, chars below 127 counting 1 and all others 2, so
        /// "ab中" measures 4; null or empty gives 0.
        /// </summary>
        public static int StringLen(string str)
        {
            if (string.IsNullOrEmpty(str))
            {
                return 0;
            }


            int newlen = 0;
            for (int i = 0; i < str.Length; ++i )
            {
                if (str[i] < 127)
                {
                    newlen += 1;
                }
                else
                {
                    newlen += 2;
                }
            }
            return newlen;
        }

        #region 路径相关

        /// <summary>
        /// Skips Application.dataPath plus one separator char and prefixes "Assets/": with dataPath
        /// "C:/Proj/Assets", "C:/Proj/Assets/Tex/a.png" gives "Assets/Tex/a.png", with backslashes
        /// turned into '/'. s is expected to begin with dataPath; only that many characters are
        /// skipped, and a shorter s makes Substring throw.
        /// </summary>
        public static string FullPathToAssetPath(this string s)
        {
            if (s == null) return null;
            string ret = AssetStr + s.Substring(Application.dataPath.Length + 1);
            return ret.Replace('\\', '/');
        }

        /// <summary>
        /// Inverse mapping: "Assets/Tex/a.png" becomes dataPath + "/Tex/a.png", and any path not
        /// starting with "Assets/" gives null; separators inside are left as given.
        /// </summary>
        public static string AssetPathToFullPath(this string s)
        {
            if (s == null) return null;
            if (!s.StartsWith(AssetStr)) return null;

            string ret = Application.dataPath;
            ret += '/';
            ret += s.Remove(0, AssetStr.Length);
            return ret;
        }

        #endregion

        #region UTF8 Terminaled-String

        /// <summary>
        /// Reads one line of UTF-8 text from offset and advances offset past it; returns null once
        /// only control bytes remain.
        /// </summary>
        public static string ReadLine(byte[] buffer, ref int offset)
        {
            int Pos;
            int length = buffer.Length;

            // Every byte below 32 is skipped, so the CR or LF left by the previous line, blank
            // lines, and leading tabs or NULs are all dropped before the line starts.
            while (offset < length && buffer[offset] < (byte)32)
            {
                offset++;
            }

            Pos = offset;

            int c;
            if (Pos < length)
            {
                while (true)
                {
                    // Reaching the end without a terminator still bumps Pos, so the Pos - offset -
                    // 1 length below keeps the final byte just as it would exclude a newline.
                    if (Pos >= length)
                    {
                        Pos++;
                        break;
                    }
                    c = buffer[Pos++];
                    if (c == '\n')
                    {
                        break;
                    }
                    if (c == '\r')
                    {
                        break;
                    }
                }

                // For "ab\r\ncd" the first call stops after '\r' with Pos 3, decodes 2 bytes "ab"
                // and sets offset 3; the next call skips '\n', reads "cd" to the end with Pos 7; a
                // third call returns null.
                string result = Encoding.UTF8.GetString(buffer, offset, Pos - offset - 1);
                offset = Pos;
                return result;
            }
            else
            {
                return null;
            }
        }

        #endregion
    }
}
