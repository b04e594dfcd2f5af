/*
 * Hands out loggers that write to the .NET Trace listeners. GetCurrentClassLogger reads the
 * calling method's declaring type from the stack and uses its name as the category of each Debug
 * line. Error writes the exception's full text through Trace.TraceError.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Catel.Logging
{
    /// <summary>
    /// Log of one class.
    /// </summary>
    public interface ILog
    {
        void Debug(string format, params object[] args);

        void Error(Exception exception);
    }

    /// <summary>
    /// Hands out logs that write to <see cref="Trace"/>.
    /// </summary>
    public static class LogManager
    {
        /// <summary>
        /// NoInlining keeps this method in its own stack frame, so StackFrame(1) is the caller's
        /// frame and names the caller's class.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ILog GetCurrentClassLogger()
        {
            return new TraceLog { Category = new StackFrame(1).GetMethod().DeclaringType.Name };
        }

        private class TraceLog : ILog
        {
            public string Category { get; set; }

            public void Debug(string format, params object[] args)
            {
                Trace.WriteLine(string.Format(format, args), Category);
            }

            public void Error(Exception exception)
            {
                Trace.TraceError(exception.ToString());
            }
        }
    }
}
