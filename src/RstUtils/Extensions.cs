/*
 * ConfigPath replaces NLog's configuration with one file target for RstHSA.RDX.log in the given
 * folder; a null path leaves a bare relative file name.
 */
using System.IO;

using NLog;
using NLog.Config;
using NLog.Targets;

namespace RstUtils
{
    public static class Extensions
    {
        public static ILogger ConfigPath(this ILogger logger, string? path)
        {
            var configuration = new LoggingConfiguration();
            configuration.AddRuleForAllLevels(new FileTarget("file") { FileName = Path.Combine(path ?? string.Empty, "RstHSA.RDX.log") });
            // This setting is process-wide: every logger now writes to this file, not only the one
            // passed in.
            LogManager.Configuration = configuration;

            return logger;
        }

        public static bool IsNotNull(this object? value) => value != null;
    }
}
