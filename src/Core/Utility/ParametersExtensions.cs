/*
 * An object's data-contract members as a parameter string: name=value pairs in their Order,
 * joined with '&', values URL-encoded; a null member that is not emitted by default is left out.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;

namespace Core.Utility
{
    public static class ParametersExtensions
    {
        public static string GetString(this object value)
        {
            var members = value.GetType().GetProperties()
                .Select(p => new { Property = p, Member = p.GetCustomAttribute<DataMemberAttribute>() })
                .Where(m => m.Member != null)
                .OrderBy(m => m.Member.Order).ThenBy(m => m.Member.Name ?? m.Property.Name, StringComparer.Ordinal)
                .Select(m => new { Name = m.Member.Name ?? m.Property.Name, Value = m.Property.GetValue(value), m.Member.EmitDefaultValue })
                .Where(m => m.Value != null || m.EmitDefaultValue);
            return string.Join("&", members.Select(m => m.Name + "=" + Uri.EscapeDataString(Convert.ToString(m.Value, System.Globalization.CultureInfo.InvariantCulture) ?? "")));
        }
    }
}
