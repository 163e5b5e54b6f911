/*
 * File logging for the library: the static Logger forwards strings to LoggerTool, which lazily
 * opens one shared instance on first use. Callers on any thread only enqueue messages and signal
 * an event, and a background thread drains the queue into a log file under a Logs folder, stamping
 * each entry. Once the file reaches 50 MB it is renamed to a timestamped backup and a fresh file
 * is opened, with every other file in the folder deleted first when it holds five or more. Close
 * stops the thread and closes the writer.
 */
using System.Collections.Concurrent;
using System.IO;
using System.Text;
using System.Threading;
using UnityEngine;

namespace MisaVio.Tools
{
    public static class Logger
    {

        /// <summary>
        /// Logs given message with level LogType.Log.
        /// </summary>
        public static void Log(string content)
        {
            LoggerTool.Log(content);
        }

        public static void Log(StringBuilder content)
        {
            // Both overloads pass only the text, so stackTrace is empty and the level is
            // LogType.Log; warnings and errors must call LoggerTool.Log directly.
            LoggerTool.Log(content.ToString());
        }
    }

    public class LoggerTool
    {
        /// <summary>
        /// One queued entry: the text, the stack trace (written only for warnings and errors) and
        /// the level that picks the line format.
        /// </summary>
        private class LogData
        {
            public string log { get; set; }
            public string trace { get; set; }
            public LogType level { get; set; }
        }

        /// <summary>
        /// 日志文件存储路径
        /// </summary>
        private string logDirectoryPath = string.Empty;
        /// <summary>
        /// 日志文件路径
        /// </summary> 
        private string logFilePath = string.Empty;
        /// <summary>
        /// 日志文件大小限制 50M
        /// </summary>
        private readonly int MAX_FILE_SIZE = 50 * 1024 * 1024;

        #region

        /// <summary>
        /// The single shared instance; Open creates it and Close disposes and clears it, both under
        /// sLock.
        /// </summary>
        private static LoggerTool sLogFileModule;
        private StreamWriter m_StreamWriter;
        /// <summary>
        /// Signals the writer thread that messages are waiting; set by each enqueue and by Stop.
        /// </summary>
        private ManualResetEvent m_ManualResetEvent;
        private ConcurrentQueue<LogData> m_ConcurrentQueue;
        private bool m_ThreadRunning;
        private Thread m_Thread;

        #endregion

        /// <summary>
        /// 默认日志文件名称
        /// </summary>
        private const string LOG_FILE_NAME = "Amblyopia_dll_log.log";

        /// <summary>
        /// Open and Close take a lock: the socket thread and the game's thread both log, and two
        /// loggers opened at once would leave a writer thread that nothing stops.
        /// </summary>
        private static readonly object sLock = new object();

        public static void Open()
        {
            lock (sLock)
            {
                if (sLogFileModule == null)
                {
                    sLogFileModule = new LoggerTool();
                }
            }
        }

        public static void Close()
        {
            lock (sLock)
            {
                if (sLogFileModule != null)
                {
                    sLogFileModule.Dispose();
                    sLogFileModule = null;
                }
            }
        }

        /// <summary>
        /// The first check runs without the lock; Open repeats it under sLock, so two threads
        /// logging at once still create one instance.
        /// </summary>
        public static void Log(string logString, string stackTrace = "", LogType type = LogType.Log)
        {
            if (sLogFileModule == null)
                Open();
            if (sLogFileModule != null)
                sLogFileModule.OnLogMessageReceivedThreaded(logString, stackTrace, type);
        }

        private LoggerTool()
        {
            try
            {
                // Mobile players use persistentDataPath, other platforms write under the working
                // directory, and any exception while choosing falls back to persistentDataPath.
                if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
                {
                    logDirectoryPath = Path.Combine(Application.persistentDataPath, "Logs/");
                }
                else
                {
                    logDirectoryPath = Path.Combine(Directory.GetCurrentDirectory(), "Logs/");
                }
            }
            catch (System.Exception)
            {
                logDirectoryPath = Path.Combine(Application.persistentDataPath, "Logs/");
            }

            logFilePath = Path.Combine(logDirectoryPath, LOG_FILE_NAME);
            // Backslashes become forward slashes, so the logged path uses forward slashes only.
            logFilePath = logFilePath.Replace("\\", "/");
            if (!Directory.Exists(logDirectoryPath))
            {
                Directory.CreateDirectory(logDirectoryPath);
            }
            Debug.Log("logFilePath:" + logFilePath);
            Start();
        }

        private void Start()
        {
            if (File.Exists(logFilePath))
            {
                // An existing file is appended to, so logs from earlier runs are kept and each run
                // starts after a dated separator line.
                m_StreamWriter = new StreamWriter(logFilePath, true);
            }
            else
            {
                m_StreamWriter = new StreamWriter(logFilePath);
            }
            m_StreamWriter.Write("\n\n\n --------======" + System.DateTime.Now.ToString("yyyy年MM月dd日HH时mm分ss秒") + "======--------\n");
            m_StreamWriter.Flush();
            m_ManualResetEvent = new ManualResetEvent(false);
            m_ConcurrentQueue = new ConcurrentQueue<LogData>();
            m_ThreadRunning = true;
            // The writer thread runs while m_ThreadRunning is true or messages are queued; Stop
            // clears it, wakes the thread and waits for it to exit before closing the file.
            m_Thread = new Thread(new ThreadStart(FileLogThread));
            m_Thread.Start();
        }

        private void Stop()
        {
            try
            {
                m_ThreadRunning = false;
                m_ManualResetEvent.Set();
                // Stop is also called from the writer thread during rotation; a thread joining
                // itself would block forever, so the join is skipped there.
                if (Thread.CurrentThread != m_Thread)
                    m_Thread.Join();
                m_StreamWriter.Close();
                m_StreamWriter.Dispose();
                m_StreamWriter = null;
            }
            catch (System.Exception e)
            {
                Debug.Log(e.ToString());
            }
        }

        private void Dispose()
        {
            Stop();
        }

        public void OnLogMessageReceivedThreaded(string logString, string stackTrace, LogType type)
        {
            // A message arriving before Start has created the queue is dropped.
            if (m_ConcurrentQueue == null)
                return;

            m_ConcurrentQueue.Enqueue(new LogData { log = logString, trace = stackTrace, level = type });
            m_ManualResetEvent.Set();
        }

        private void FileLogThread()
        {
            while (m_ThreadRunning || m_ConcurrentQueue.Count > 0)
            {
                m_ManualResetEvent.WaitOne();
                // Reset before draining, so a message queued during the drain keeps its signal.
                m_ManualResetEvent.Reset();
                if (m_StreamWriter == null)
                {
                    break;
                }

                // Size is checked before each drain, so the file can grow past 50 MB by whatever
                // one drain writes.
                FileInfo fileInfo = new FileInfo(logFilePath);
                if (fileInfo.Length >= MAX_FILE_SIZE)
                {
                    Stop();

                    DirectoryInfo directory = new DirectoryInfo(logDirectoryPath);
                    FileInfo[] files = directory.GetFiles();
                    // files counts everything in the folder, the live log included: with four
                    // backups plus the live file the count is 5, and all four backups are deleted
                    // before the new backup is made.
                    if (files.Length >= 5)
                    {
                        for (int i = 0; i < files.Length; i++)
                        {
                            if (!files[i].Name.Equals(LOG_FILE_NAME))
                            {
                                File.Delete(files[i].FullName);
                            }
                        }
                    }

                    // The backup name adds a yyyyMMddHHmmss stamp to the base name; Stop has
                    // already closed the writer, so the file can be moved.
                    string movePath = Path.Combine(logDirectoryPath, string.Format("Amblyopia_dll_log_{0}.log.bak", System.DateTime.Now.ToString("yyyyMMddHHmmss")));
                    File.Move(logFilePath, movePath);
                    Start();
                    // Start opened a new file, event and writer thread; this old thread waits on
                    // the new event and leaves the loop at its next signal, so the new thread is
                    // left as the only writer.
                    m_ManualResetEvent.WaitOne();
                    break;
                }

                // Drains everything queued so far; messages enqueued during the drain are taken
                // too, since the loop re-checks Count.
                while (m_ConcurrentQueue.Count > 0 && m_ConcurrentQueue.TryDequeue(out LogData data))
                {
                    if (data.level == LogType.Log)
                    {
                        // A plain entry is one line: level tag, a yyyyMMddHHmmss timestamp and the
                        // text, ended by the \r\n written below.
                        m_StreamWriter.Write("[Log][" + System.DateTime.Now.ToString("yyyyMMddHHmmss") + "]" + data.log);
                    }
                    else if (data.level == LogType.Warning)
                    {
                        // Warnings and errors start on a fresh line and put the stack trace on the
                        // line after the message.
                        m_StreamWriter.Write('\n');
                        m_StreamWriter.Write("[Warning][" + System.DateTime.Now.ToString("yyyyMMddHHmmss") + "]" + data.log);
                        m_StreamWriter.Write('\n');
                        m_StreamWriter.Write(data.trace);
                    }
                    else
                    {
                        m_StreamWriter.Write('\n');
                        m_StreamWriter.Write("[Error][" + System.DateTime.Now.ToString("yyyyMMddHHmmss") + "]" + data.log);
                        m_StreamWriter.Write('\n');
                        m_StreamWriter.Write(data.trace);
                    }
                    m_StreamWriter.Write("\r\n");
                }

                m_StreamWriter?.Flush();
                Thread.Sleep(1);
            }
        }
    }
}
