using System;
using System.IO;

namespace IXDETEC.Classes.GeneralClasses
{
    /// <summary>
    /// シリアル通信で送受信した行を通信ログファイルに書き出す
    /// </summary>
    public static class COMLog
    {
        private static readonly object m_lock = new object();

        /// <summary>
        /// Appends one sent or received line with a time stamp to COMLog.txt in the program
        /// folder. A failure to write is swallowed so the communication goes on.
        /// </summary>
        public static void WriteLog(string line)
        {
            try
            {
                lock (m_lock)
                {
                    File.AppendAllText(Program.FolderPath + "COMLog.txt",
                        DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss.fff") + " " + line + Environment.NewLine);
                }
            }
            catch
            {
            }
        }
    }
}
