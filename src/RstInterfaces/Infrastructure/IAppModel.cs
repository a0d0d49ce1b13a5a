/*
 * Storage folder, optional version and style dictionary URI lookup for the app.
 */
using System;

using RST.Data.SessionData;

namespace RstInterfaces.Infrastructure
{
    public interface IAppModel
    {
        string StoragePath { get; }

        string? Version { get; }

        Uri GetStyleDictionaryUri(StyleEnum style);
    }
}
