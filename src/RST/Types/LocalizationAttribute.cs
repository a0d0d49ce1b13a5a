/*
 * Field attribute that tags an enum value with the resource key of its text, as ErrorCode's values
 * use it.
 */
using System;

using RstInterfaces.Utils;

namespace RST.Types
{
    [AttributeUsage(AttributeTargets.Field)]
    public class LocalizationAttribute : Attribute
    {
        public LocalizationAttribute(ResourceKeys key)
        {
            Key = key;
        }

        public ResourceKeys Key { get; }
    }
}
