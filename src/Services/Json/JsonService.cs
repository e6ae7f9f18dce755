/*
 * JSON for the program: DataContract JSON (the game's wire format and the [DataContract]
 * classes), ServiceStack.Text, and the JavaScript serializer for free-form objects.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.IO;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Web.Script.Serialization;
using ServiceStack.Text;

namespace Manager.Services.Json
{
    public class JsonService : IJsonService
    {
        public T DeserializeServiceStack<T>(string json)
        {
            return JsonSerializer.DeserializeFromString<T>(json);
        }

        /// <summary>
        /// No text (a web call that got no answer) gives the type's default.
        /// </summary>
        public T Deserialize<T>(string value)
        {
            if (value == null)
                return default(T);
            using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(value)))
            {
                return (T)new DataContractJsonSerializer(typeof(T)).ReadObject(stream);
            }
        }

        public Dictionary<string, object> DeserializeJavascript(string json)
        {
            return new JavaScriptSerializer().Deserialize<Dictionary<string, object>>(json);
        }

        public T DeserializeJavascript<T>(string json)
        {
            return new JavaScriptSerializer().Deserialize<T>(json);
        }

        public string SerializeServiceStack(object request)
        {
            return JsonSerializer.SerializeToString(request, request.GetType());
        }

        public string SerializeServiceStack<T>(T value)
        {
            return JsonSerializer.SerializeToString(value);
        }

        /// <summary>
        /// Each key sets the property of that name, or of that DataMember name, ignoring case;
        /// keys without a writable property are passed over.
        /// </summary>
        public void DeserializeIntoExistingObject(string json, object target)
        {
            var values = DeserializeJavascript(json);
            foreach (var property in target.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!property.CanWrite)
                    continue;
                var member = property.GetCustomAttributes(typeof(DataMemberAttribute), true).OfType<DataMemberAttribute>().FirstOrDefault();
                var key = values.Keys.FirstOrDefault(k => string.Equals(k, property.Name, StringComparison.OrdinalIgnoreCase) ||
                                                          (member?.Name != null && k == member.Name));
                if (key == null)
                    continue;
                var value = values[key];
                var type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                property.SetValue(target, value == null ? null
                    : type.IsEnum ? Enum.Parse(type, value.ToString())
                    : type.IsInstanceOfType(value) ? value
                    : Convert.ChangeType(value, type, CultureInfo.InvariantCulture));
            }
        }

        public string Serialize(object request)
        {
            using (var stream = new MemoryStream())
            {
                new DataContractJsonSerializer(request.GetType()).WriteObject(stream, request);
                return Encoding.UTF8.GetString(stream.ToArray());
            }
        }
    }
}
