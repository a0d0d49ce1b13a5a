/*
 * Logs each app exception and looks up the text of its error code. A critical exception then
 * raises DisplayMessage, titled with the product name's text; any other exception goes to a toast.
 * The toast fetches its title itself, while the dialog path fetches the title here.
 */
using System;
using System.Threading.Tasks;

using NLog;

using RstInterfaces.Exceptions;
using RstInterfaces.Infrastructure;
using RstInterfaces.Utils;

namespace RstModels.Exceptions
{
    public class ExceptionHandler : IExceptionHandler
    {
        private readonly ILogger _logger;
        private readonly IToast _toast;
        private readonly IResourceFetcher _resourceFetcher;
        /// <summary>
        /// Starts at zero, which is the first ResourceKeys value, Product_Name_RDX, until
        /// ChangeProductName replaces it.
        /// </summary>
        private ResourceKeys _productName;

        public ExceptionHandler(ILogger logger, IToast toast, IResourceFetcher resourceFetcher)
        {
            _logger = logger;
            _toast = toast;
            _resourceFetcher = resourceFetcher;
        }

        public event EventHandler<(string Title, string? Message)>? DisplayMessage;

        public void ChangeProductName(ResourceKeys productName) => _productName = productName;

        public Task Handle(HsaExceptionBase exception)
        {
            _logger.Error(exception, "{ErrorCode} (critical: {IsCritical})", exception.ErrorCode, exception.IsCritical);
            // The Found flag is ignored, so an error code without text still yields whatever
            // fallback string the fetcher returns.
            var message = _resourceFetcher.TryGetEnumString(exception.ErrorCode).Result;

            if (exception.IsCritical)
            {
                // With no subscriber the null-conditional skips the call, and the critical message
                // reaches no one.
                DisplayMessage?.Invoke(this, (_resourceFetcher.Fetch(_productName), message));
            }
            else
            {
                _toast.Show(_productName, message);
            }

            // All work is synchronous; the completed task only satisfies the async signature.
            return Task.CompletedTask;
        }
    }
}
