/*
 * Shows a notification titled by a resource key, with an optional message.
 */
using RstInterfaces.Utils;

namespace RstInterfaces.Infrastructure
{
    public interface IToast
    {
        void Show(ResourceKeys title, string? message);
    }
}
