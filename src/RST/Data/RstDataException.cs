/*
 * Wraps a failed data read and reuses the inner exception's message as its own.
 */
using System;

namespace RST.Data
{
    public class RstDataException : Exception
    {
        public RstDataException(Exception innerException)
            : base(innerException.Message, innerException)
        {
        }
    }
}
