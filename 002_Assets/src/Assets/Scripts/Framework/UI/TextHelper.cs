/*
 * Filters user-entered text by input kind. TextValidate walks a string and drops every character
 * that CharValidate rejects for the chosen InputValidateType. Initialize must run first: it loads
 * the extra chat characters from the localization table, and CharValidate rejects everything while
 * that list is null. Uninitialize clears the list, returning the helper to that reject-all state.
 */
using System.Collections.Generic;
using ProtoTable;
using UnityEngine;
using Assets.Scripts.Framework.UI;
using Assets.Plugins.Common;


namespace Assets.Scripts.Framework.UI
{
    /// <summary>
    /// 处理特殊字符串
    /// </summary>
    public class TextHelper
    {
        public const char InvalidChar = (char)0;
        // 聊天输入过滤的字符
        private char[] _chatValidateChars;

        public enum InputValidateType
        {
            None = 0,
            UserName = 1,   // 用户名，汉字或字母或数字
            Chat = 2,   // 聊天内容，汉字或字母或数字或空格或标点符号
            MobilePhoneNum = 3,  // 数字
        }

        public TextHelper()
        {

        }

        public void Initialize()
        {
            string chatValidateStr = Localize.GetString("Chat_ValidateInput_Chars");
            // An empty localized string leaves the list null, so every character of every type
            // stays rejected.
            if (chatValidateStr.Length > 0)
            {
                _chatValidateChars = chatValidateStr.ToCharArray();
            }
        }
        public void Uninitialize()
        {
            _chatValidateChars = null;
        }

        // 输入文本
        public string TextValidate(string str, InputValidateType validateType)
        {
            string inputStr = str;
            char[] cs = inputStr.ToCharArray();
            // Walks from the end so a removal never shifts indices still to be visited; for
            // example, "a b!" as UserName loses '!' at index 3, then the space at index 1, giving
            // "ab".
            for (int i = cs.Length - 1; i >= 0; i--)
            {
                var charValue = cs[i];
                bool isValidate = CharValidate(charValue, validateType);
                // 如不安全，剔除非法字符
                if (!isValidate)
                {
                    inputStr = inputStr.Remove(i, 1);
                }
            }
            return inputStr;
        }

        // 检测是否安全
        public bool CharValidate(char c, InputValidateType validateType)
        {
            // This check runs before the type switch, so an uninitialized helper rejects input of
            // every type, None included.
            if (_chatValidateChars == null)
            {
                return false;
            }

            if (validateType == InputValidateType.UserName)
            {
                if (c >= 0x4e00 && c <= 0x9fa5)    // 汉字
                {
                    return true;
                }
                else if (c >= 0x41 && c <= 0x5a)    // 大写字母
                {
                    return true;
                }
                else if (c >= 0x30 && c <= 0x39)    // 数字
                {
                    return true;
                }
                else if (c >= 0x61 && c <= 0x7a)    // 小写字母
                {
                    return true;
                }

                return false;
            }
            else if (validateType == InputValidateType.Chat)
            {
                if (c >= 0x4e00 && c <= 0x9fa5) //chinese char
                {
                    return true;
                }
                else if (c >= 0x20 && c <= 0x7e) //include: number, symbol, alphabet, english symbol
                {
                    return true;
                }
                else
                {
                    // Characters outside both ranges pass only if they appear in the list loaded
                    // by Initialize.
                    for (int j = 0; j < _chatValidateChars.Length; j++)
                    {
                        if (c == _chatValidateChars[j])
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
            else if (validateType == InputValidateType.MobilePhoneNum)
            {
                if (c >= 0x30 && c <= 0x39)    // 数字
                {
                    return true;
                }
                return false;
            }
            // Any other type, including None, accepts every character.
            return true;
        }
    };
}
