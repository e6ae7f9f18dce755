using System;
using System.Collections.Generic;
using Manager.Domain.WebService.GameEntity;
using System.Security.Cryptography;
using System.Text;

namespace Manager.Services.Licence
{
    /// <summary>
    /// Интерфейс сервиса для работы с криптографией
    /// Поддерживает асимметричное и симметричное шифрование и различные хэш-функции
    /// </summary>
    public interface ICryptographyService
    {
        /// <summary>
        /// Создание нового ассиметричного ключа вида (PublicKey, PrivateKey)
        /// </summary>
        Tuple<string, string> CreateAssymetricKey();

        /// <summary>
        /// Расшифровка данных по закрытому ключу
        /// </summary>
        string DecryptByPrivateKey(byte[] encriptedValue, string privateKey);

        /// <summary>
        /// Закодировать текст
        /// </summary>
        string Encode(string content, string password, string salt, Encoding encoding);

        /// <summary>
        /// Закодировать набор байт
        /// </summary>
        byte[] Encode(byte[] content, string password, string salt);

        /// <summary>
        /// Раскодировать текст
        /// </summary>
        string Decode(string content, string password, string salt, Encoding encoding);

        /// <summary>
        /// Раскодировать набор байт
        /// </summary>
        byte[] Decode(byte[] content, string password, string salt);

        /// <summary>
        /// Закодировать строку MD5 и вернуть результат в виде строки
        /// </summary>
        string GetMD5Hash(string input);

        /// <summary>
        /// Закодировать набор байт MD5 и вернуть результат в виде строки
        /// </summary>
        string GetMD5Hash(byte[] content);

        /// <summary>
        /// Получить SHA256 хеш строки
        /// </summary>
        string GetSHA256Hash(string input);

        /// <summary>
        /// Получить SHA512 хеш строки
        /// </summary>
        string GetSHA512Hash(string input);

        /// <summary>
        /// Base64 of a string of bytes (one char per byte, as ICompressionService gives it)
        /// </summary>
        string EncodeBase64(string value);

        /// <summary>
        /// The bytes of a Base64 text as a string (one char per byte); square brackets and quotes
        /// around it are left out
        /// </summary>
        string DecodeBase64(string value);

        /// <summary>
        /// CRC-64 of the sectors' ids, positions and levels; false for no sectors
        /// </summary>
        bool CalculateCRC64(IEnumerable<SectorInfo> sectors, out double crc);

        /// <summary>
        /// MD5 of the file of the loaded assembly with that name
        /// </summary>
        string GetMD5HashFromAssembly(string assemblyName);
    }
}
