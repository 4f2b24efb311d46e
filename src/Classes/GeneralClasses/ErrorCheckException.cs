using System;
using System.Windows.Forms;

namespace IXDETEC.Classes.GeneralClasses
{
    /// <summary>
    /// 入力値や応答のチェックで見つかったエラー。Message は利用者に表示される
    /// </summary>
    public class ErrorCheckException : Exception
    {
        public ErrorCheckException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// The control that caused the error is named only by the caller; the message is what is
        /// shown.
        /// </summary>
        public ErrorCheckException(string message, Control errorControl)
            : base(message)
        {
        }
    }
}
