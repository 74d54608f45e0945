/*
 * Static log4net wrapper that writes Error and Debug messages to a dated, numbered file under the
 * common application data folder. The first Error or Debug call runs createLogger once, which
 * finds the root appender named "LogAppender", prunes old log files and empty folders under the
 * base path, creates today's year\month\day folder granting everyone full control, and points the
 * appender at the next numbered file there. The static logger and logPathBase fields hold this
 * setup for all later calls.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Security.AccessControl;
using System.Security.Principal;
using log4net;
using log4net.Appender;
using log4net.Core;
using log4net.Repository.Hierarchy;

namespace Lorvolin.PRIVATRA.ICV.APFW;

public class AppLogger
{
	/// <summary>
	/// Stays null until the first Error or Debug call, which makes createLogger run its setup only
	/// once.
	/// </summary>
	private static ILog logger = null;

	private static string prefixLogFile = "BWCConfig_";

	private static string postfixLogFile = ".log";

	/// <summary>
	/// Set by getLogFolderPath and then read by deleteOlderLogs, so getLogFolderPath must run
	/// first.
	/// </summary>
	private static string logPathBase;

	private static void createLogger()
	{
		if (logger == null)
		{
			logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
			FileAppender fileAppender = ((Hierarchy)((ILoggerWrapper)logger).Logger.Repository).Root.GetAppender("LogAppender") as FileAppender;
			_ = fileAppender.File;
			string logFolderPath = getLogFolderPath();
			deleteOlderLogs(logPathBase);
			// The appender is only redirected when the dated folder exists or was made; otherwise
			// it keeps its configured file.
			if (createDirectory(logFolderPath))
			{
				fileAppender.File = Path.Combine(logFolderPath, getLogFileName(logFolderPath));
				fileAppender.ActivateOptions();
			}
		}
	}

	private static void deleteOlderLogs(string folder)
	{
		int maxLogFiles = 32;
		if (!Directory.Exists(folder))
		{
			return;
		}
		List<string> logFiles = null;
		try
		{
			logFiles = new List<string>(Directory.GetFiles(folder, prefixLogFile + "*" + postfixLogFile, SearchOption.AllDirectories));
			// Sorts oldest first by last write time, so the lowest indexes are the files to
			// delete.
			logFiles.Sort(delegate(string v, string w)
			{
				DateTime lastWriteTimeUtc = File.GetLastWriteTimeUtc(v);
				DateTime lastWriteTimeUtc2 = File.GetLastWriteTimeUtc(w);
				return lastWriteTimeUtc.CompareTo(lastWriteTimeUtc2);
			});
			// Keeps the newest 31 files so the new file makes 32: with 40 files, indexes 0 to 8
			// (nine files) are deleted.
			for (int i = 0; i < logFiles.Count - (maxLogFiles - 1); i++)
			{
				try
				{
					File.Delete(logFiles[i]);
				}
				catch (Exception)
				{
				}
			}
		}
		catch (Exception)
		{
		}
		try
		{
			deleteEmptyFolders(folder);
		}
		catch (Exception)
		{
		}
	}

	private static void deleteEmptyFolders(string path)
	{
		if (!Directory.Exists(path))
		{
			return;
		}
		List<string> files = new List<string>(Directory.GetFiles(path, "*.*", SearchOption.AllDirectories));
		List<string> folders = new List<string>(Directory.GetDirectories(path, "*", SearchOption.AllDirectories));
		// A child path sorts after its parent, so reverse order removes the deepest folders before
		// their parents.
		folders.Sort((string v, string w) => -v.CompareTo(w));
		foreach (string dn in folders)
		{
			// A folder counts as empty when no file path found at the start begins with its path.
			if (files.Find((string v) => v.StartsWith(dn)) == null)
			{
				try
				{
					Directory.Delete(dn);
				}
				catch (Exception)
				{
				}
			}
		}
	}

	private static string getLogFileName(string path)
	{
		if (string.IsNullOrEmpty(path))
		{
			return "";
		}
		if (!Directory.Exists(path))
		{
			return "";
		}
		string[] files = Directory.GetFiles(path, prefixLogFile + "*", SearchOption.TopDirectoryOnly);
		if (files.Length != 0)
		{
			int maxSequence = 0;
			string[] array = files;
			foreach (string file in array)
			{
				// Reads the three characters after the prefix as the sequence, so
				// "BWCConfig_007.log" gives 7 and the next name is "BWCConfig_008.log".
				string sequenceText = Path.GetFileNameWithoutExtension(file).Substring(prefixLogFile.Length, 3);
				try
				{
					int sequence = int.Parse(sequenceText);
					if (sequence > maxSequence)
					{
						maxSequence = sequence;
					}
				}
				catch (Exception)
				{
				}
			}
			// After 999 the numbering wraps back to 000.
			if (maxSequence < 999)
			{
				return prefixLogFile + (maxSequence + 1).ToString("D3") + postfixLogFile;
			}
			return prefixLogFile + "000" + postfixLogFile;
		}
		return prefixLogFile + "000" + postfixLogFile;
	}

	private static string getLogFolderPath()
	{
		string text = "";
		logPathBase = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Lorvolin\\ICV\\Log\\BWCConfigurationTool");
		// Builds a yyyy\MM\dd subfolder from today's local date.
		text = DateTime.Today.Year.ToString("D4") + "\\" + DateTime.Today.Month.ToString("D2") + "\\" + DateTime.Today.Day.ToString("D2");
		return Path.Combine(logPathBase, text);
	}

	private static bool createDirectory(string path)
	{
		// Grants the Everyone group full control, inherited by files and subfolders.
		FileSystemAccessRule fileSystemAccessRule = new FileSystemAccessRule(new SecurityIdentifier(WellKnownSidType.WorldSid, null), FileSystemRights.FullControl, InheritanceFlags.ObjectInherit | InheritanceFlags.ContainerInherit, PropagationFlags.None, AccessControlType.Allow);
		DirectorySecurity directorySecurity = null;
		try
		{
			if (!Directory.Exists(path))
			{
				directorySecurity = new DirectorySecurity();
				directorySecurity.AddAccessRule(fileSystemAccessRule);
				try
				{
					Directory.CreateDirectory(path, directorySecurity);
					return true;
				}
				catch (Exception)
				{
					// If creating with the access rule fails, the folder is created with default
					// security instead.
					Directory.CreateDirectory(path);
					return true;
				}
			}
			DirectoryInfo directoryInfo = new DirectoryInfo(path);
			// For an existing folder the rule is added to its current access list; a missing
			// platform feature is ignored, other errors make the method return false.
			try
			{
				directorySecurity = directoryInfo.GetAccessControl();
				directorySecurity.AddAccessRule(fileSystemAccessRule);
				directoryInfo.SetAccessControl(directorySecurity);
			}
			catch (PlatformNotSupportedException)
			{
			}
			return true;
		}
		catch (Exception)
		{
			return false;
		}
	}

	/// <summary>
	/// Fatal, Warn and Info discard their message.
	/// </summary>
	public static void Fatal(string msg)
	{
	}

	public static void Error(string msg)
	{
		Error(msg, null);
	}

	public static void Error(string msg, Exception ex)
	{
		StackFrame stackFrame = new StackFrame(1, fNeedFileInfo: true);
		stackFrame.GetFileName();
		stackFrame.GetMethod().ToString();
		stackFrame.GetFileLineNumber().ToString();
		// Sets up the logger lazily before the first message is written.
		createLogger();
		((ILoggerWrapper)logger).Logger.Log(MethodBase.GetCurrentMethod().DeclaringType, Level.Error, msg, ex);
	}

	public static void Warn(string msg)
	{
	}

	public static void Info(string msg)
	{
	}

	public static void Debug(string msg)
	{
		Debug(msg, null);
	}

	public static void Debug(string msg, Exception ex)
	{
		StackFrame stackFrame = new StackFrame(1, fNeedFileInfo: true);
		stackFrame.GetFileName();
		stackFrame.GetMethod().ToString();
		stackFrame.GetFileLineNumber().ToString();
		createLogger();
		((ILoggerWrapper)logger).Logger.Log(MethodBase.GetCurrentMethod().DeclaringType, Level.Debug, msg, ex);
	}
}
