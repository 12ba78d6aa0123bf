using System;

namespace Games.Table
{
    /// <summary>
    /// Raised when a table file can't be loaded or one of its rows doesn't match its Tab_ class.
    /// The message is the caller's format filled with its arguments, so it names the file.
    /// </summary>
    public class TableException : Exception
    {
        public TableException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Builds (does not throw) the exception; callers write "throw TableException.ErrorReader(...)".
        /// </summary>
        public static TableException ErrorReader(string format, params object[] args)
        {
            string message = (null == args || args.Length == 0) ? format : string.Format(format, args);
            return new TableException(message);
        }
    }
}
