using System;
using System.Collections.Generic;

using System.IO;

using Android.OS;

namespace Velmenix.BusinessLogics
{
	/// <summary>
	/// Named file loggers that write only on emulator builds, where Build.Product contains "sdk".
	/// </summary>
	public class TimeLog
	{
		private static object _lock_object = new object();
		private static string _default_path = null;
		private static Dictionary<string, TimeLog> _loggers = new Dictionary<string, TimeLog>();

		public static bool WriteToConsole = true;
		public static string FirstLine = " *** NEW {0} LOG ENTRY *** ";
		public static bool Append = true;
		
		private TextWriter writer = null;

		public static void SetDefaultPath(string path)
		{
			// A trailing slash is added so relative names can be appended directly.
			_default_path = path;
			if (!_default_path.EndsWith("/"))
				_default_path += "/";
		}

		private TimeLog(string name, string path, bool append)
		{
			// If the file cannot be opened, writer stays null and every later write is a silent
			// no-op.
			try
			{
				FileStream f = append ?
					new FileStream(path, FileMode.Append, FileAccess.Write, FileShare.Read) :
					new FileStream(path, FileMode.Create, FileAccess.Write, FileShare.Read);

				writer = new StreamWriter(f);
			    writeLog(String.Format(FirstLine, name));
			}
			catch (Exception)
			{
				writer = null;
			}
		}

		public static void AddLogger(string name, string path = null, bool relativePath = true)
		{
			lock (_lock_object)
			{
				// Duplicate names are ignored, so the first registration's path wins.
				if (_loggers.ContainsKey(name))
					return;

				// With no path, the default-path check is skipped. An unset default path then
				// concatenates as empty, leaving just the name.
				if (path == null) path = name;
				else if (relativePath && _default_path == null) throw new ArgumentException("The parameter can not be true if default path is not set", "relativePath");
				if (relativePath && path.StartsWith("/")) throw new ArgumentException("The parameter can not start with '/' if path is relative", "path");
				if (relativePath) path = _default_path + path;

				TimeLog log = new TimeLog(name, path, Append);

				_loggers.Add(name, log);
			}
		}

		private void writeLog(string line)
		{
			try
			{
				if (writer != null)
				{
					// Each line is flushed under the shared lock so writes from different threads
					// do not interleave.
					lock (_lock_object)
					{
						writer.WriteLine(line);
						writer.Flush();
					}
					if (WriteToConsole)
					{
						Console.WriteLine(line);
					}
				}
			}
			catch
			{
				// We don't really care...
			}
		}

		private static string FormatLogLine(string logName, string operation, TimeSpan? spent = null)
		{
			// Finish lines carry the thread id and seconds to two decimals, so 1.234 s prints
			// "1.23". Start lines use [S] and no thread id.
			if (spent != null)
				return "[" + System.Threading.Thread.CurrentThread.ManagedThreadId.ToString() + "] [" + logName + "] [F] " + operation + " -> " + (spent ?? new TimeSpan(0)).TotalSeconds.ToString("0.00");
			else
				return "[" + logName + "] [S] " + operation;
		}

		/// <summary>
		/// Adds the entry to the log with a given name
		/// </summary>
		/// <param name="logName">Name of the log to add an entry to. Will be created if doesn't exist.</param>
		/// <param name="operation">Description of the operation performed</param>
		/// <param name="spent">The time spent for operation performing</param>
		public static void AddLogEntry(string logName, string operation, TimeSpan spent)
		{
			if (Build.Product.Equals("sdk") || Build.Product.Contains("_sdk") || Build.Product.Contains("sdk_"))
			{
				AddLogger(logName);
				TimeLog log;
				// Read under the lock because AddLogger may be adding to the dictionary on another
				// thread.
				lock (_lock_object)
					log = _loggers[logName];
				log.writeLog(FormatLogLine(logName, operation, spent));
			}
		}

		/// <summary>
		/// Adds the entry to the log with a given name
		/// </summary>
		/// <param name="logName">Name of the log to add an entry to. Will be created if doesn't exist.</param>
		/// <param name="line">Line to add to the log</param>
		public static void AddLogEntry(string logName, string line)
		{
			if (Build.Product.Equals("sdk") || Build.Product.Contains("_sdk") || Build.Product.Contains("sdk_"))
			{
				AddLogger(logName);
				TimeLog log;
				lock (_lock_object)
					log = _loggers[logName];
				log.writeLog(FormatLogLine(logName, line));
			}
		}
	}

	/// <summary>
	/// Logs the wall-clock time between construction and Dispose, meant for a using block.
	/// </summary>
	public class TimeLogCounter : IDisposable
	{
		private string _operation;
		private DateTime _started;
		private string _logName;

		public TimeLogCounter(string operation, string logName = "TimeLog")
		{
			_operation = operation;
			_logName = logName;
			_started = DateTime.Now;
		}

		public void Dispose()
		{
			TimeLog.AddLogEntry(_logName, _operation, DateTime.Now - _started);
		}
	}


}
