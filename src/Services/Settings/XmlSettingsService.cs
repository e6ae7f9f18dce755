/*
 * Keeps program settings and per-network account lists in text files beside the executable, parsed
 * and produced by the injected IJsonService. LoadSettings reads "gaiservice.config", or builds a
 * SettingsEntity from the SetDefault helpers when that file is absent. LoadAccounts reads "gai_"
 * plus the network prefix plus ".dat", and yields an empty list when that file is absent. SaveAll
 * writes both files back from the Settings property, which must be assigned first, and can clone
 * the config as a backup before writing. The private helpers convert XML attributes to and from
 * typed values, and cookies to and from a line-based text form.
 */
using Manager.Model.Entity;
using Manager.Model.Entity.Cookies;
using Manager.Services.Json;
using Manager.Services.NetworkProxy;
using Manager.Utils;
using ServiceStack.Text;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace Manager.Services.Settings
{
    /// <summary>XML setting service</summary>
    public partial class XmlSettingsService : ISettingsService
    {
        /// <summary>Данные настроек</summary>
        private SettingsEntity _settings;
        /// <summary>
        /// Used for every read and write of the settings and accounts files.
        /// </summary>
        private readonly IJsonService _jsonService;
        private readonly IProxyService _proxyService;

        private static readonly log4net.ILog Log = log4net.LogManager.GetLogger(typeof(XmlSettingsService));

        public XmlSettingsService(IJsonService jsonService, IProxyService proxyService)
        {
            _jsonService = jsonService;
            _proxyService = proxyService;
        }

        /// <summary>Настройки</summary>
        public SettingsEntity Settings { get { return this._settings; } set { this._settings = value; } }

        public ProfileEntity Profile { get { return this._settings.Profile; } }

        public AccountItem Account { get; set; }

        /// <summary>Инициализация настроек главного окна</summary>
        public void InitMainSettings()
        {
            this._settings = LoadSettings();

        }

        /// <summary>Загрузить аккаунты из файла</summary>
        /// <returns>Список аккаунтов</returns>
        public List<AccountItem> LoadAccounts(string socialNetworkPrefix)
        {
            try
            {
                // One file per prefix sits in the executable's folder, so prefix "abc" gives
                // "gai_abc.dat".
                var settingsPath = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "gai_" + socialNetworkPrefix + ".dat");

                // A missing file is not an error: this branch returns an empty list, never null.
                if (!File.Exists(settingsPath))
                    return new List<AccountItem>();

                // The file is read line by line, and the Join extension turns the lines back into
                // one string before parsing.
                var lines = File.ReadAllLines(settingsPath);
                return _jsonService.Deserialize<List<AccountItem>>(lines.Join());
            }
            catch (Exception e)
            {
                // Rethrows unchanged, so the caller sees the original exception and stack trace
                // from reading or parsing.
                throw;
            }
        }
        /// <summary>Загрузить настройки из файла</summary>
        /// <returns>Менеджер настроек</returns>
        private SettingsEntity LoadSettings()
        {
            try
            {
                var result = new SettingsEntity();
                var settingsPath = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "gaiservice.config");

                // With no config file every section gets its default values, which are not written
                // to disk here. The SetDefault helpers rely on the new entity's sections being
                // non-null.
                if (!File.Exists(settingsPath))
                {
                    // Устанавливаем параметры по-умолчанию если файла настроек нет
                    SetDefaultMain(result);
                    SetDefaultAutosave(result);
                    SetDefaultProxy(result);
                    SetDefaultFriends(result);
                    SetDefaultGridColumns(result);

                    return result;
                }

                var settingsString = File.ReadAllLines(settingsPath);

                // When the file exists, its parsed content replaces the empty entity, and the
                // SetDefault helpers are not applied on this path.
                result = _jsonService.Deserialize<SettingsEntity>(settingsString.Join());
                return result;
            }
            catch (Exception e)
            {
                throw;
            }
        }

        /// <summary>Сохранить настройки в файл</summary>
        public void SaveAll(bool forceSaveBackup, IList<AccountItem> accounts, string socialNetworkPrefix)
        {
            try
            {
                // _settings must be set through Settings before this call, because Autosave is
                // read from it. A backup is made when backups are enabled or the caller forces
                // one.
                if (_settings.Autosave.BackupEnabled || forceSaveBackup)
                {
                    // Сохраняем копию настроек
                    this.CloneLatestConfigFile();
                }

                // Сохраняем основной файл
                var settingsPath = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "gaiservice.config");
                // The settings are serialized even when the branch below skips writing them.
                var settingsString = this._jsonService.Serialize(_settings);

                // The main file is written only on a normal save with autosave or backups on, and
                // a forced-backup call never touches it. Example: Enabled false, BackupEnabled
                // true and force false give a backup and then a write; the same flags with force
                // true give only the backup.
                if ((_settings.Autosave.Enabled || _settings.Autosave.BackupEnabled) && !forceSaveBackup)
                    File.WriteAllLines(settingsPath, new[] { settingsString }); // Записываем в файл настройки

                // The accounts file is written on every call, whatever the autosave flags.
                // accounts must not be null, since ToList is called on it.
                var accounsString = this._jsonService.Serialize(accounts.ToList());
                // Passing false overwrites the whole accounts file rather than appending. The
                // using block disposes the writer, which flushes and closes it.
                using (var sw = new StreamWriter(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "gai_" + socialNetworkPrefix + ".dat"), false, Encoding.UTF8))
                {
                    sw.Write(accounsString);
                }
            }
            catch (Exception e)
            {
                throw;
            }
        }

        #region Привтавные методы

        /// <summary>Получить имя файла бэкапа файла настроек</summary>
        /// <returns>Строковое представление имени файла</returns>
        private string GetSettingsBackupFilePath(string fileName)
        {
            // Uses local time to the second, so two backups taken within the same second get the
            // same name.
            var settingsBackupDate = DateTime.Now.ToString("yyyy-MM-dd-HH-mm-ss");

            // The name is the given file name, a dash, the timestamp and ".xml", so
            // "gaiservice.config" becomes "gaiservice.config-" plus the timestamp plus ".xml".
            return fileName + "-" + settingsBackupDate + ".xml";
        }

        /// <summary>Инициализация настроек прокси по умолчанию</summary>
        /// <param name="result">расширяемый класс настроек</param>
        private void SetDefaultProxy(SettingsEntity result)
        {
            result.Proxy.Ip = "203.0.113.10";
            result.Proxy.Port = 8085;
            result.Proxy.Login = "proxyuser";
            result.Proxy.Password = "PROXY_PASSWORD";
            result.Proxy.ProxyEnable = ProxyEnableEnum.Disabled;
            result.Proxy.CheckUrl = "http://proxycheck.example/";
            result.Proxy.UserAgent = "Opera/9.80 (Windows NT 5.1) Presto/2.12.388 Version/12.14";
        }

        /// <summary>Инициализация дефолтных настроек авто-сохранения</summary>
        /// <param name="result">расширяемый класс настроек</param>
        private void SetDefaultAutosave(SettingsEntity result)
        {
            // Autosave and backups both start on, so a SaveAll with default settings makes a
            // backup and writes the main file.
            result.Autosave.Enabled = true;
            result.Autosave.Timeout = 300;
            result.Autosave.BackupEnabled = true;
        }

        /// <summary>Инициализация встроенных настроек по умолчанию</summary>
        /// <param name="result">расширяемый класс настроек</param>
        private void SetDefaultMain(SettingsEntity result)
        {
            result.Main.Size = new Point(700, 550);
            result.Main.SelectedTabIndex = 0;
            result.Main.ServiceReviewVisible = false;
            result.Main.ReloadTimeout = 10;
            result.Main.AutoReload = false;
            result.Main.ストレージ = @"データ";
            result.Main.RotationEnabled = false;
        }

        /// <summary>Инициализация настроек грида по умолчанию</summary>
        /// <param name="result">расширяемый класс настроек</param>
        private void SetDefaultGridColumns(SettingsEntity result)
        {
            // Only the login column sorts, ascending. Every column has weight 0, and only
            // UniveristColumn starts visible.
            result.ColumnSettings.LoginColumn.SortOrder = SortOrder.Ascending;
            result.ColumnSettings.LoginColumn.SortWeight = 0;
            result.ColumnSettings.LoginColumn.Visibility = false;

            result.ColumnSettings.PasswordColumn.SortOrder = SortOrder.None;
            result.ColumnSettings.PasswordColumn.SortWeight = 0;
            result.ColumnSettings.PasswordColumn.Visibility = false;

            result.ColumnSettings.StatusColumn.SortOrder = SortOrder.None;
            result.ColumnSettings.StatusColumn.SortWeight = 0;
            result.ColumnSettings.StatusColumn.Visibility = false;

            result.ColumnSettings.UniveristColumn.SortOrder = SortOrder.None;
            result.ColumnSettings.UniveristColumn.SortWeight = 0;
            result.ColumnSettings.UniveristColumn.Visibility = true;

            result.ColumnSettings.ProxyColumn.SortOrder = SortOrder.None;
            result.ColumnSettings.ProxyColumn.SortWeight = 0;
            result.ColumnSettings.ProxyColumn.Visibility = false;
        }

        /// <summary>Инициализация настроек друзей по умолчанию</summary>
        /// <param name="result">расширяемый класс настроек</param>
        private void SetDefaultFriends(SettingsEntity result)
        {
            result.FriendsSettings.FriendsLoadType = 0;
            result.FriendsSettings.FriendsInviteType = 0;
            result.FriendsSettings.FriendsSendGiftToNeighbourType = 2;
        }

        /// <summary>
        /// Вспомогательный метод для получения аттрибутов в хеш-таблицу
        /// </summary>
        /// <typeparam name="T">Тип значения атрибута</typeparam>
        /// <param name="node">XmlNode</param>
        /// <returns></returns>
        private Dictionary<String, T> GetAttributes<T>(XmlNode node)
        {
            // Each attribute's text is converted to T with Convert.ChangeType under the current
            // culture, and one value that fails to convert throws and aborts the whole read.
            // node.Attributes is null for non-element nodes, which makes the loop throw.
            var dictionary = new Dictionary<string, T>();
            foreach (XmlAttribute attribute in node.Attributes)
                dictionary[attribute.Name] = (T)Convert.ChangeType(attribute.Value, typeof(T));
            return dictionary;
        }

        /// <summary>
        /// Вспомогательный метод для записи атрибутов из хеш-таблицы
        /// </summary>
        /// <param name="node">XmlNode</param>
        /// <returns></returns>
        private XmlNode SetAttributes<T>(XmlElement node, Dictionary<String, T> hash)
        {
            // Each value is stored as its ToString() text, so a null value throws. The same
            // element is returned so calls can be chained.
            foreach (var value in hash)
            {
                node.SetAttribute(value.Key, value.Value.ToString());
            }
            return node;
        }

        /// <summary>
        /// Вспомогательный метод для получения строкового аттрибута
        /// </summary>
        /// <param name="node">XmlElement</param>
        /// <param name="name">Имя атрибута</param>
        /// <param name="defaultValue">Значение по умолчанию</param>
        /// <returns></returns>
        private T GetAttribute<T>(XmlNode node, String name, T defaultValue)
        {
            if (node == null)
                throw new ArgumentNullException("'node' cannot be null");

            if (String.IsNullOrEmpty(name))
                throw new ArgumentNullException("'name' cannot be null");

            // A present attribute wins over the default. An empty value is still converted, so for
            // int an empty string throws instead of falling back.
            if (node.Attributes[name] != null && node.Attributes[name].Value != null)
                return (T)Convert.ChangeType(node.Attributes[name].Value, typeof(T));
            // For value types defaultValue is never null, so a missing attribute always yields the
            // default; GetAttribute(node, "x", 0) returns 0. Only a null reference-type default
            // reaches the exception below.
            if (defaultValue != null)
                return defaultValue;
            throw new Exception(String.Format("Attribute {0}(type: {1}) cannot be found", name, typeof(T).FullName));
        }

        /// <summary>
        /// Возвращает true если нода содержит атрибут и отлична от нуля
        /// </summary>
        /// <param name="node"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        private bool ContainsAttribute(XmlNode node, String name)
        {
            // Requires a non-empty value, so an attribute written as "0" counts as present while
            // an empty one does not.
            return null != node && null != node.Attributes && null != node.Attributes[name] &&
                !String.IsNullOrEmpty(node.Attributes[name].Value);
        }
        #endregion

        #region Работа с cookie

        /// <summary>
        /// Each cookie becomes one line "Url=Value;TimeToDeath", which is the form
        /// ImportCookiesFromString reads back.
        /// </summary>
        private String ExportCookiesToText(List<CookieItem> list)
        {
            var exportCookiesText = new StringBuilder();
            foreach (var listItem in list)
            {
                exportCookiesText.AppendLine(string.Format("{0}={1};{2}", listItem.Url, listItem.Value, listItem.TimeToDeath));
            }
            return exportCookiesText.ToString();
        }

        private List<CookieItem> ImportCookiesFromString(string value)
        {
            var cookies = new List<CookieItem>();
            // Lines are split on '\n' only. The blank piece after the final line break has no ';'
            // and is skipped below.
            var cookieItems = value.Split('\n');
            foreach (var cookieItem in cookieItems)
            {
                var keyValueItems = cookieItem.Split(';');
                // Only the first two ';' parts are used, and a line without any ';' is ignored.
                if (keyValueItems.Length < 2)
                    continue;

                // Splits at the first '=' only, so "a=b=c;..." gives Url "a" and Value "b=c".
                var keyValue = keyValueItems[0].Split(new[] { '=' }, 2);
                if (keyValue.Length < 2)
                    continue;

                var item = new CookieItem();
                item.Url = keyValue[0].Trim();
                item.Value = keyValue[1].Trim();
                // The expiry text is parsed with DateTime.Parse under the current culture, and a
                // date that fails to parse throws and ends the whole import.
                item.TimeToDeath = DateTime.Parse(keyValueItems[1]);

                cookies.Add(item);
            }

            return cookies;
        }

        #endregion

        public event System.EventHandler GridColumnsVisibilityChanged;

        public void OnGridColumnsVisibilityChanged()
        {
            GridColumnsVisibilityChanged?.Invoke(this, System.EventArgs.Empty);
        }
    }
}
