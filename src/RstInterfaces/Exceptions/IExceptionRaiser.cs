/*
 * Turns an error code, a COM exception or a data exception into an exception of type T and throws
 * it.
 */
using System;
using System.Runtime.InteropServices;

using RST.Data;

namespace RstInterfaces.Exceptions
{
    public interface IExceptionRaiser<T>
        where T : Exception
    {
        void Raise(ErrorCode errorCode, string message, Exception innerException, bool isCritical);

        void Raise(COMException exception);

        void Raise(RstDataException exception);
    }
}
