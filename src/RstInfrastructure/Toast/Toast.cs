/*
 * Shows a notification whose title is the fetched text of a resource key, after logging that title
 * and the message.
 */
using Microsoft.Toolkit.Uwp.Notifications;

using NLog;

using RstInterfaces.Infrastructure;
using RstInterfaces.Utils;

namespace RstInfrastructure.Toast
{
    public class Toast : IToast
    {
        private readonly ILogger _logger;
        private readonly IResourceFetcher _resourceFetcher;

        public Toast(ILogger logger, IResourceFetcher resourceFetcher)
        {
            _logger = logger;
            _resourceFetcher = resourceFetcher;
        }

        public void Show(ResourceKeys title, string? message)
        {
            var titleText = _resourceFetcher.Fetch(title);
            // Logging comes before the toast is shown, so the text is recorded even if showing the
            // toast throws.
            _logger.Info("Toast: {Title}: {Message}", titleText, message);
            new ToastContentBuilder().AddText(titleText).AddText(message).Show();
        }
    }
}
