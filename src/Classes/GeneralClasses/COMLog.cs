namespace IXDETEC.Classes.GeneralClasses
{
    /// <summary>
    /// シリアル通信で送受信した行を通信ログファイルに書き出す
    /// </summary>
    public static class COMLog
    {
        /// <summary>
        /// Appends one sent or received line with a time stamp to COMLog.txt in the program
        /// folder. A failure to write is swallowed so the communication goes on.
        /// </summary>
        public static void WriteLog(string line)
        {
            ErrorLog.Append("COMLog.txt", line);
        }
    }
}
