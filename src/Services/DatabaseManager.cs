/*
 * Converts the local database's messages to a System.Data table saved beside the program
 * (messages.xml, with its schema), and back.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using Manager.Dependency;
using Manager.Services.Database;

namespace Manager.Services
{
    public class DatabaseManager
    {
        public static string TableFile => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "messages.xml");

        private static readonly string[] Columns =
            { "UserId", "EekId", "ServerId", "CategoryId", "StatusRead", "ContentUri", "Timestamp" };

        public void ConvertDatabaseToSystemDataTable()
        {
            var table = new DataTable("Messages");
            foreach (var column in Columns)
                table.Columns.Add(column, typeof(LocalMessage).GetProperty(column).PropertyType);
            foreach (var message in DependencyResolver.Resolve<IDatabaseService>().Instance.SelectMessages(m => true)
                                    ?? Enumerable.Empty<LocalMessage>())
                table.Rows.Add(Columns.Select(c => typeof(LocalMessage).GetProperty(c).GetValue(message)).ToArray());
            table.WriteXml(TableFile, XmlWriteMode.WriteSchema);
        }

        public void ConvertSystemDataTableToDatabase()
        {
            var table = new DataTable();
            table.ReadXml(TableFile);
            var messages = table.Rows.Cast<DataRow>().Select(row =>
            {
                var message = new LocalMessage();
                foreach (var column in Columns)
                    typeof(LocalMessage).GetProperty(column).SetValue(message, row[column]);
                return message;
            }).ToList();
            var database = DependencyResolver.Resolve<IDatabaseService>().Instance;
            foreach (var user in messages.GroupBy(m => m.UserId))
                database.LoadMessages(user.Key, user);
        }
    }
}
