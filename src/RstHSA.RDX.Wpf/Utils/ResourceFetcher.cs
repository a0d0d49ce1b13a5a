/*
 * Looks up localized strings by reading the public static property of the Resources class whose
 * name equals the key, using reflection. Enum values are mapped to strings through the
 * LocalizationAttribute on each enum member. Fetch returns an empty string on any lookup failure.
 * GetEnumString turns failures into an ArgumentException, and TryGetEnumString catches that and
 * falls back to the enum's own name.
 */
using System;
using System.Windows;
using System.Reflection;

using Localization.Languages;

using RST.Types;

using RstInterfaces.Exceptions;
using RstInterfaces.Utils;

namespace RstHSA.RDX.Wpf.Utils
{
    public class ResourceFetcher : IResourceFetcher
    {
        public string Fetch(ResourceKeys key) => Fetch(key.ToString());

        public string Fetch(string? key)
        {
            try
            {
                // An unknown or null key makes GetProperty or the cast fail, and the catch below
                // turns that into an empty string.
                return (string)typeof(Resources).GetProperty(key!, BindingFlags.Static | BindingFlags.Public)!.GetValue(null)!;
            }
            catch
            {
                return string.Empty;
            }
        }

        public string GetEnumString(Enum? value)
        {
            try
            {
                // Takes the first LocalizationAttribute on the enum member named value.ToString().
                // A missing member or attribute throws here.
                var resource = value!.GetType().GetMember(value.ToString()!)[0]
                    .GetCustomAttributes(typeof(LocalizationAttribute), false)[0] as LocalizationAttribute;

                return Fetch(resource.Key);
            }
            catch (Exception ex)
            {
                throw new ArgumentException(ex.Message, nameof(value), ex);
            }
        }

        public (bool Found, string Result) TryGetEnumString(Enum? value)
        {
            try
            {
                var result = GetEnumString(value);

                return (true, result);
            }
            catch
            {
                return (false, value.ToString());
            }
        }

        public (object? ResourceObject, bool Found) GetAppResourceObject(string? key)
        {
            var result = Application.Current.TryFindResource(key);

            return (result, result != null);
        }
    }
}
