/*
 * Writes timestamped lines to a per-day file under persistentDataPath/Log/<flag>. Initialize
 * creates the two builders and must run before Log; Log formats the message, opens the writer on
 * first use, puts a time prefix from BuildLog in front and flushes each line. Uninitialize closes
 * the writer and drops the builders, after which Log fails until Initialize runs again. I/O errors
 * are swallowed, so a failed open or write just loses the message.
 */
using System;
using System.IO;
using System.Text;
using UnityEngine;

namespace Assets.Plugins.Common
{
    public class ThreadLog
    {
        /// <summary>
        /// Holds the time prefix followed by the message for one output line; reset by BuildLog.
        /// </summary>
        private StringBuilder _stringBuilder;
        /// <summary>
        /// Receives the formatted message in Log before it is appended after the prefix.
        /// </summary>
        private StringBuilder _stringHelper;

        private StreamWriter _writer;
        /// <summary>
        /// Subdirectory name under Log; stays "Thread" unless Initialize gets a non-empty flag.
        /// </summary>
        private string _flag = "Thread";

        private static string _dataPath = Application.dataPath;      // Android下不能主线程之外调用, 因此缓存之
        private static string _persistentDataPath = Application.persistentDataPath;    // Android下不能主线程之外调用, 因此缓存之

        public ThreadLog()
        {

        }

        public bool Initialize(string flag)
        {
            _stringBuilder = new StringBuilder(128);
            _stringHelper = new StringBuilder(128);

            if (!string.IsNullOrEmpty(flag))
            {
                _flag = flag;
            }

            return true;
        }

        public void Uninitialize()
        {
            if (_writer != null)
            {
                try
                {
                    _writer.Flush();
                    _writer.BaseStream.Flush();
                    _writer.Close();
                    _writer = null;
                }
                catch
                {
                }
            }

            _stringBuilder = null;
            _stringHelper = null;
        }

        public void Log(string format, params object[] args)
        {
            _stringHelper.Length = 0;
            _stringHelper.AppendFormat(format, args);

            OutputFile(_stringHelper.ToString());
        }

        private void OutputFile(string content)
        {
            // The file opens lazily; if OpenFile fails, _writer stays null, this message is
            // dropped, and the next call tries to open again.
            if (_writer == null)
            {
                OpenFile();
            }

            if (_writer == null)
            {
                return;
            }

            BuildLog();
            _stringBuilder.Append(content);
            try
            {
                _writer.WriteLine(_stringBuilder.ToString());
                // Flushing the writer and its stream after every line keeps the file complete even
                // if the process ends without Uninitialize.
                _writer.Flush();
                _writer.BaseStream.Flush();
            }
            catch
            {

            }
        }

        private void OpenFile()
        {
            try
            {
                // 检查多余的日志文件
                string logDir = _persistentDataPath + @"/Log/" + _flag;
                if (!Directory.Exists(logDir))
                {
                    Directory.CreateDirectory(logDir);
                }

                string[] logFiles = Directory.GetFiles(logDir);
                // With names like yyyyMMdd.Log, name order is date order, so the sort puts the
                // oldest first and all but the newest three files are deleted; today's file may
                // then be added as a fourth.
                if (logFiles.Length > 3)
                {
                    Array.Sort(logFiles);

                    for (int i = 0; i < logFiles.Length - 3; ++i)
                    {
                        File.Delete(logFiles[i]);
                    }
                }

                // The date is read only when the writer opens, so an open writer keeps writing to
                // the same file after midnight.
                string logFilePath = string.Format("{0}/{1}.Log", logDir, DateTime.Now.ToString("yyyyMMdd"));

                // 不存在则创建文件
                if (!File.Exists(logFilePath))
                {
                    FileStream fs = new FileStream(logFilePath, FileMode.OpenOrCreate);
                    _writer = new StreamWriter(fs);
                }
                else
                {
                    // 如果存在则直接打开 定位到文件末尾
                    FileStream fs = new FileStream(logFilePath, FileMode.Append);
                    _writer = new StreamWriter(fs);
                }
            }
            catch (Exception)
            {

            }
        }

        private void BuildLog()
        {
            // Cleared first so each line starts fresh; the prefix is day, hour, minute, second and
            // millisecond, colon-separated inside brackets, each passed to AppendInt with 2.
            _stringBuilder.Length = 0;

            DateTime time = DateTime.Now;

            _stringBuilder.Append("[");       // [
            StringBuilderOperator.AppendInt(_stringBuilder, time.Day, 2);              //          17:
            _stringBuilder.Append(":");
            StringBuilderOperator.AppendInt(_stringBuilder, time.Hour, 2);             //          11:
            _stringBuilder.Append(":");
            StringBuilderOperator.AppendInt(_stringBuilder, time.Minute, 2);           //          06:
            _stringBuilder.Append(":");
            StringBuilderOperator.AppendInt(_stringBuilder, time.Second, 2);           //          36:
            _stringBuilder.Append(":");
            StringBuilderOperator.AppendInt(_stringBuilder, time.Millisecond, 2);      //          06
            _stringBuilder.Append("]");        //]
        }

    }

}
