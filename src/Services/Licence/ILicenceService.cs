using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;

namespace Manager.Services.Licence
{
    /// <summary>
    /// Интерфейс сервиса для работы с лицензиями и сертификатами
    /// </summary>
    public interface ILicenceService
    {
        /// <summary>
        /// Получить корректный сертификат
        /// </summary>
        X509Certificate2 GetCertificate(string socialId);

        /// <summary>
        /// Сохранить файл лицензии
        /// </summary>
        bool SaveLicence(string socialID, string licence);

        /// <summary>
        /// Удалить все сохраненные файлы лицензий
        /// </summary>
        void RemoveAllLicences();

        /// <summary>
        /// Собирает все файлы в кэш папке лицензий
        /// </summary>
        IEnumerable<string> GetAllFilesInLicenceFolder();
    }
}
