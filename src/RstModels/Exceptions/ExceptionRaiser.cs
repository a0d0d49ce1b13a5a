/*
 * Throws app exceptions built by injected factory delegates. One delegate takes an error code,
 * message, inner exception and critical flag; one wraps a COM exception; one wraps a data
 * exception. Each Raise method always throws and never returns normally.
 */
using System;
using System.Runtime.InteropServices;

using RST.Data;

using RstInterfaces.Exceptions;

namespace RstModels.Exceptions
{
    public class ExceptionRaiser : IExceptionRaiser<HsaExceptionBase>
    {
        /// <summary>
        /// Takes the code, message, inner exception and critical flag in the same order as the
        /// first Raise receives them.
        /// </summary>
        private readonly Func<ErrorCode, string, Exception, bool, HsaExceptionBase> _hsaExceptionFactory;
        private readonly Func<COMException, HsaExceptionBase> _comExceptionFactory;
        private readonly Func<RstDataException, HsaExceptionBase> _rstDataExceptionFactory;

        public ExceptionRaiser(
            Func<ErrorCode, string, Exception, bool, HsaExceptionBase> hsaExceptionFactory,
            Func<COMException, HsaExceptionBase> comExceptionFactory,
            Func<RstDataException, HsaExceptionBase> rstDataExceptionFactory)
        {
            _hsaExceptionFactory = hsaExceptionFactory;
            _comExceptionFactory = comExceptionFactory;
            _rstDataExceptionFactory = rstDataExceptionFactory;
        }

        /// <summary>
        /// Returns void but always throws, so a caller's code after this call never runs.
        /// </summary>
        public void Raise(ErrorCode errorCode, string message, Exception innerException, bool isCritical) =>
            throw _hsaExceptionFactory(errorCode, message, innerException, isCritical);

        public void Raise(COMException exception) => throw _comExceptionFactory(exception);

        public void Raise(RstDataException exception) => throw _rstDataExceptionFactory(exception);
    }
}
