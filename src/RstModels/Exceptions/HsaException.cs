/*
 * Concrete app exception with four constructors. One takes a code and an inner exception, one
 * takes a code with an explicit message and critical flag, and two map a COM or data exception to
 * a fixed code. Only the second sets IsCritical; the others leave it false unless it is set
 * afterwards.
 */
using System;
using System.Runtime.InteropServices;

using RST.Data;

using RstInterfaces.Exceptions;

namespace RstModels.Exceptions
{
    public class HsaException : HsaExceptionBase
    {
        public HsaException(ErrorCode errorCode, Exception innerException)
            : base(errorCode, innerException.Message, innerException)
        {
        }

        public HsaException(ErrorCode errorCode, string message, Exception innerException, bool isCritical)
            : base(errorCode, message, innerException)
        {
            IsCritical = isCritical;
        }

        /// <summary>
        /// Every COM failure maps to Unexpected_Error and keeps the COM exception's message.
        /// </summary>
        public HsaException(COMException exception)
            : base(ErrorCode.Unexpected_Error, exception.Message, exception)
        {
        }

        public HsaException(RstDataException exception)
            : base(ErrorCode.Rst_Data_Error, exception.Message, exception)
        {
        }
    }
}
