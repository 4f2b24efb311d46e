using System;
using System.IO;

namespace IXDETEC.Classes.GeneralClasses
{
    /// <summary>
    /// 例外をエラーログファイルに書き出す
    /// </summary>
    public static class ErrorLog
    {
        private static readonly object m_lock = new object();

        /// <summary>
        /// Appends the exception with a time stamp to ErrorLog.txt in the program folder. A failure
        /// to write is swallowed, so logging never hides the original error.
        /// </summary>
        public static void Write(Exception ex)
        {
            Append("ErrorLog.txt", ex.ToString());
        }

        /// <summary>
        /// Appends the text with a time stamp to a log file in the program folder; the error log
        /// and the communication log (COMLog) both write through here.
        /// </summary>
        internal static void Append(string fileName, string text)
        {
            try
            {
                lock (m_lock)
                {
                    File.AppendAllText(Program.FolderPath + fileName,
                        DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss.fff") + " " + text + Environment.NewLine);
                }
            }
            catch
            {
            }
        }
    }
}
