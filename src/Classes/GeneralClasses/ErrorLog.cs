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
            try
            {
                lock (m_lock)
                {
                    File.AppendAllText(Program.FolderPath + "ErrorLog.txt",
                        DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss.fff") + " " + ex + Environment.NewLine);
                }
            }
            catch
            {
            }
        }
    }
}
