/*
 * Supplies app-wide paths and version: a storage folder under local application data, the entry
 * assembly's version, and style dictionary URIs.
 */
using System;
using System.IO;
using System.Reflection;

using RST.Data.SessionData;

using RstInterfaces.Infrastructure;

namespace RstInfrastructure.AppModel
{
    public class AppModel : IAppModel
    {
        /// <summary>
        /// CreateDirectory also succeeds when the folder already exists, so every construction
        /// yields the same path.
        /// </summary>
        public string StoragePath { get; } = Directory.CreateDirectory(Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Intel", "RstHSA.RDX")).FullName;

        public string? Version => Assembly.GetEntryAssembly()?.GetName().Version?.ToString();

        /// <summary>
        /// Example: StyleEnum.HighContrast gives the relative URI
        /// RstViews/Styles/HighContrastBrushes.xaml.
        /// </summary>
        public Uri GetStyleDictionaryUri(StyleEnum style) => new($"RstViews/Styles/{style}Brushes.xaml", UriKind.Relative);
    }
}
