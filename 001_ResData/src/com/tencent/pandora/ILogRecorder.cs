/*
 * Log entries carry a message, stack trace and numeric level; recorders take them through Add and
 * end with Dispose.
 */
using System;
using com.tencent.pandora;

namespace com.tencent.pandora
{
    public struct Log
    {
        public String message;
        public String stackTrace;
        public Int32 level;
    }

    interface ILogRecorder
    {
        void Add(Log log);
        void Dispose();
    }
}
