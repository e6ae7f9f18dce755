using System;
using System.Collections.Generic;
using System.Net;
using Manager.Model.Entity;

namespace Manager.Services.NetworkProxy
{
    /// <summary>
    /// Прокси сервис для роутинга запросов между прокси
    /// и default routing
    /// </summary>
    public interface IProxyService
    {
        /// <summary>
        /// Свойства
        /// </summary>
        IList<ProxyEntity> GetProxies();

        /// <summary>
        /// Initialization
        /// </summary>
        /// <param name="proxies"></param>
        void Init(IList<ProxyEntity> proxies);

        /// <summary>
        /// Добавление прокси
        /// </summary>
        /// <param name="proxies"></param>
        void AddProxies(IList<ProxyEntity> proxies);

        /// <summary>
        /// Метод возвращает строку с прокси для запроса из
        /// списка запросов не требующих прокси
        /// </summary>
        bool CheckDefaultProxyForRequest(Uri resource, ref string strproxy);

        /// <summary>
        /// Подстановка прокси из настроек в webrequest
        /// </summary>
        void SetProxyForWebRequest(HttpWebRequest webRequest, ProxyEnableEnum proxyEnable, ProxyEntity proxy);

        /// <summary>
        /// Подстановка прокси из настроек в webclient
        /// </summary>
        void SetProxyForWebClient(WebClient client, ProxyEnableEnum proxyEnable, ProxyEntity proxy);

        /// <summary>
        /// Преобразование настроек в строку
        /// </summary>
        string GetProxyString(ProxyEnableEnum proxyEnable, ProxyEntity proxy);
    }
}
