using System;
using System.IO;
using UnityEngine;

/// <summary>
/// The game's log front: debug, warning and error lines go to the engine log, FileLog lines (and,
/// once RegisterCallBack has run, every engine error and exception) are appended to a log file in
/// the user data folder.
/// </summary>
public class LogModule
{
    private static bool m_bRegistered = false;

    public static void DebugLog(object log)
    {
        Debug.Log(log);
    }

    public static void WarningLog(object log)
    {
        Debug.LogWarning(log);
    }

    public static void ErrorLog(object log)
    {
        Debug.LogError(log);
    }

    // 记录到文件
    public static void FileLog(string log)
    {
        Module.Log.LogFile.Write("[FILE] " + log);
    }

    // 注册引擎日志回调: 错误和异常写入日志文件
    public static void RegisterCallBack()
    {
        if (m_bRegistered)
        {
            return;
        }
        m_bRegistered = true;
        Application.logMessageReceived += OnLogMessage;
    }

    static void OnLogMessage(string condition, string stackTrace, LogType type)
    {
        if (type == LogType.Error || type == LogType.Exception || type == LogType.Assert)
        {
            Module.Log.LogFile.Write("[" + type.ToString() + "] " + condition + "\n" + stackTrace);
        }
    }
}

namespace Module.Log
{
    /// <summary>
    /// Appends timestamped lines to GameLog.txt under Application.persistentDataPath. A failed write
    /// is dropped, so logging never breaks the caller.
    /// </summary>
    public static class LogFile
    {
        private static readonly object m_Lock = new object();

        public static string FilePath
        {
            get { return Path.Combine(Application.persistentDataPath ?? string.Empty, "GameLog.txt"); }
        }

        public static void Write(string line)
        {
            try
            {
                lock (m_Lock)
                {
                    File.AppendAllText(FilePath, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + line + Environment.NewLine);
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
