using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Manager.Domain.WebService;
using Manager.Domain.WebService.Balance;
using Manager.Domain.WebService.GameEntity;
using Manager.Domain.WebService.Request;
using Manager.Domain.WebService.Response;
using Manager.Model.Entity;

namespace Manager.Services.WebService
{
    /// <summary>
    /// Интерфейс сервиса для работы с веб-сервисами обновления и загрузки данных игры
    /// </summary>
    public interface IWebService
    {
        /// <summary>
        /// Свойства сервиса
        /// </summary>
        List<Tip> Tips { get; set; }
        string Url { get; set; }
        SettingsEntity Settings { get; set; }
        DateTime ServerDateTimeNow { get; set; }
        DateTime ServerDateTimeToday { get; }
        HashSet<int> UpdatedIds { get; set; }
        int UpdateMapCount { get; set; }

        /// <summary>
        /// Установка квитанции
        /// </summary>
        void SetHandshake(string value);

        /// <summary>
        /// Используется для получения подсказок с сервера
        /// </summary>
        List<Tip> GetTips();

        /// <summary>
        /// Авторизация на сервере как версии локальной базы данных
        /// </summary>
        AuthResponse Authorize(AuthRequest request);

        /// <summary>
        /// Авторизация на сервере
        /// </summary>
        LoginResponse SignIn(LoginRequest request);

        /// <summary>
        /// Проверка версии локальной базы данных
        /// </summary>
        PingResponse Ping(PingRequest request);

        /// <summary>
        /// Обновление карты на сервере
        /// </summary>
        void UpdateMap(UpdateMapRequest request);

        /// <summary>
        /// Поиск секторов по вероятности 
        /// </summary>
        List<SectorInfo> SearchSectors(SearchSectorsRequest request, AccountItem account);

        /// <summary>
        /// Получение истории изменения статуса сектора (11616)
        /// </summary>
        SectorHistoryItem GetSectorHistory(SectorHistoryRequest request);

        /// <summary>
        /// Отправка лога на сервер
        /// </summary>
        void SendLog(SendLogRequest request);

        /// <summary>
        /// Шаг 2 регистрации на сервере
        /// </summary>
        ActivateUserResponse ActivateUser(ActivateUserRequest request);

        /// <summary>
        /// Шаг 3 регистрации на сервере
        /// </summary>
        ActivateAccountsResponse ActivateAccounts(ActivateAccountsRequest request);

        /// <summary>
        /// Получение имени файла для загрузки
        /// </summary>
        string GetStaticData(BaseServerRequest request);

        /// <summary>
        /// Добавление секторов для обновления
        /// </summary>
        void AddSectorsForUpdate(List<SectorInfo> sectors);

        /// <summary>
        /// Sends a call to its method and returns the answer; without an answer, an Error result
        /// </summary>
        TResult ExecSyncResult<TResult>(ExecuteData data) where TResult : WebResult, new();

        /// <summary>
        /// ExecSyncResult on a pool thread
        /// </summary>
        Task<TResult> ExecAsyncResult<TResult>(ExecuteData data) where TResult : WebResult, new();
    }
}
