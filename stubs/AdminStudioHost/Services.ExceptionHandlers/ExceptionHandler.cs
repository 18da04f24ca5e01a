// Stand-in for the host's exception handlers (AdminStudio Application Framework): the message a failed request reports.
using System;
using System.Reflection;

namespace AdminStudio.Services.ExceptionHandlers
{
    public static class ExceptionHandler
    {
        /// <summary>
        /// The message of the exception that caused a failure, without the wrappers of reflection and tasks around it.
        /// </summary>
        public static string GetMessage(Exception exception)
        {
            while ((exception is TargetInvocationException || exception is AggregateException) && exception.InnerException != null)
            {
                exception = exception.InnerException;
            }
            return exception.Message;
        }
    }
}
