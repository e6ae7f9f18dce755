/*
 * JSON for the program: DataContract JSON (the game's wire format and the [DataContract]
 * classes), ServiceStack.Text, and the JavaScript serializer for free-form objects.
 */
using System.Collections.Generic;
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

        public T Deserialize<T>(string value)
        {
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
