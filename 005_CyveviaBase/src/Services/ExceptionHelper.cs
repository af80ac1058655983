using System;
using System.Text;

namespace Cyvevia.Base.Services
{
    /// <summary>
    /// Texts for the log from an exception and its inner exceptions.
    /// </summary>
    public static class ExceptionHelper
    {
        /// <summary>
        /// The messages of the exception and of each inner exception, one a line.
        /// </summary>
        public static string ShowAllExceptionMessages(Exception exception)
        {
            var sb = new StringBuilder();
            for (var e = exception; e != null; e = e.InnerException)
            {
                sb.AppendLine(e.Message);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Type and message of the exception and each inner exception; with withStackTrace, each
        /// one's stack trace as well.
        /// </summary>
        public static string GetExceptionInformation(this Exception exception, bool withStackTrace = false)
        {
            var sb = new StringBuilder();
            for (var e = exception; e != null; e = e.InnerException)
            {
                sb.AppendLine(e.GetType().FullName + ": " + e.Message);
                if (withStackTrace && e.StackTrace != null)
                {
                    sb.AppendLine(e.StackTrace);
                }
            }
            return sb.ToString();
        }
    }
}
