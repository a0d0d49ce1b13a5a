/*
 * Base for app exceptions. It carries a fixed error code and a settable critical flag, which
 * ExceptionHandler uses to choose a dialog or a toast.
 */
using System;

namespace RstInterfaces.Exceptions
{
    public abstract class HsaExceptionBase : Exception
    {
        protected HsaExceptionBase(ErrorCode errorCode, string message, Exception? innerException)
            : base(message, innerException)
        {
            ErrorCode = errorCode;
        }

        public ErrorCode ErrorCode { get; }

        public bool IsCritical { get; set; }
    }
}
