using System.Collections.Generic;

namespace Manager.Services.Json
{
    /// <summary>
    /// Интерфейс сервиса для работы с JSON сериализацией и десериализацией
    /// </summary>
    public interface IJsonService
    {
        /// <summary>
        /// Десериализация строки в любой объект (ServiceStack JSON)
        /// </summary>
        T DeserializeServiceStack<T>(string json);

        /// <summary>
        /// Десериализация строки в любой объект
        /// </summary>
        T Deserialize<T>(string value);

        /// <summary>
        /// Десериализация в Dictionary
        /// </summary>
        Dictionary<string, object> DeserializeJavascript(string json);

        /// <summary>
        /// Десериализация в объект указанного типа
        /// </summary>
        T DeserializeJavascript<T>(string json);

        /// <summary>
        /// Сериализация в строку (ServiceStack JSON)
        /// </summary>
        string SerializeServiceStack(object request);

        /// <summary>
        /// Сериализация стандартных объектов в строку (ServiceStack JSON)
        /// </summary>
        string SerializeServiceStack<T>(T value);

        /// <summary>
        /// Сериализация в строку
        /// </summary>
        string Serialize(object request);

        /// <summary>
        /// Sets the members of an existing object from the values in the JSON text
        /// </summary>
        void DeserializeIntoExistingObject(string json, object target);
    }
}
