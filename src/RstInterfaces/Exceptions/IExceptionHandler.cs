/*
 * Handles app exceptions. Critical ones surface through DisplayMessage as a title and message, and
 * ChangeProductName sets the title's key.
 */
using System;
using System.Threading.Tasks;

using RstInterfaces.Utils;

namespace RstInterfaces.Exceptions
{
    public interface IExceptionHandler
    {
        event EventHandler<(string Title, string? Message)>? DisplayMessage;

        void ChangeProductName(ResourceKeys productName);

        Task Handle(HsaExceptionBase exception);
    }
}
