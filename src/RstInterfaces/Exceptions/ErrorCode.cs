/*
 * Error codes, each tagged with the resource key whose text describes it to users.
 */
using RST.Types;

using RstInterfaces.Utils;

namespace RstInterfaces.Exceptions
{
    public enum ErrorCode
    {
        [Localization(ResourceKeys.Unexpected_Error)]
        Unexpected_Error,

        [Localization(ResourceKeys.Rst_Data_Error)]
        Rst_Data_Error
    }
}
