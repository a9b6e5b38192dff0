/*
 * A static console logger for the libraries. Each level method passes its level and letter to
 * Write, which prints only when that level reaches WriteLogLevel.
 */
using System;

namespace Miretra.Logger
{
    /// <summary>
    /// Log of the Miretra libraries: writes to the console what Android's log would show, filtered by WriteLogLevel.
    /// </summary>
    public static class Log
    {
        /// <summary>
        /// The numbers are Android's log priorities, so comparisons follow the order from Verbose
        /// up to Error.
        /// </summary>
        public enum LogLevel
        {
            Verbose = 2,
            Debug = 3,
            Info = 4,
            Warning = 5,
            Error = 6
        }

        public static LogLevel WriteLogLevel { get; set; } = LogLevel.Info;

        public static void Verbose(string tag, string message)
        {
            Write(LogLevel.Verbose, "V", tag, message);
        }

        public static void Info(string tag, string message)
        {
            Write(LogLevel.Info, "I", tag, message);
        }

        public static void Warning(string tag, string message)
        {
            Write(LogLevel.Warning, "W", tag, message);
        }

        public static void Error(string tag, string message)
        {
            Write(LogLevel.Error, "E", tag, message);
        }

        static void Write(LogLevel level, string letter, string tag, string message)
        {
            // With the default level of Info (4), Verbose (2) is dropped and Warning (5) is
            // printed as "W/tag: message" on standard error.
            if (level >= WriteLogLevel)
            {
                Console.Error.WriteLine("{0}/{1}: {2}", letter, tag, message);
            }
        }
    }
}
