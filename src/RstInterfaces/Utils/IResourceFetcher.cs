/*
 * Looks up text by resource key, string key or enum value. The tuple orders differ: Found comes
 * first for enum strings but last for resource objects.
 */
using System;

namespace RstInterfaces.Utils
{
    public interface IResourceFetcher
    {
        string Fetch(ResourceKeys key);

        string Fetch(string? key);

        string GetEnumString(Enum? value);

        (bool Found, string Result) TryGetEnumString(Enum? value);

        (object? ResourceObject, bool Found) GetAppResourceObject(string? key);
    }
}
