/*
 * Writes an object as data-contract JSON by its own type.
 */
using System.IO;
using System.Runtime.Serialization.Json;
using System.Text;

namespace Manager.Model.Networks.Items
{
    public static class ObjectSerializer
    {
        public static string SerializeJson<T>(T value)
        {
            using (var stream = new MemoryStream())
            {
                new DataContractJsonSerializer(value.GetType()).WriteObject(stream, value);
                return Encoding.UTF8.GetString(stream.ToArray());
            }
        }
    }
}
