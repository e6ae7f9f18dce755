/*
 * The local database: its tables in memory, read and written under one lock. It holds no
 * messages (SelectMessages gives null) until the game server's messages were loaded.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Manager.Services.Database
{
    public class Database
    {
        private readonly DatabaseContext _context = new DatabaseContext();
        private bool _messagesLoaded;

        public List<LocalMessage> SelectMessages(Func<LocalMessage, bool> match)
        {
            lock (_context)
                return _messagesLoaded ? _context.Messages.Where(match).ToList() : null;
        }

        public void Write(Action<DatabaseContext> write)
        {
            lock (_context)
                write(_context);
        }

        /// <summary>
        /// The user's messages as the game server has them replace the ones kept.
        /// </summary>
        public void LoadMessages(int userId, IEnumerable<LocalMessage> messages)
        {
            Write(context =>
            {
                context.Messages.Remove(m => m.UserId == userId);
                context.Messages.AddRange(messages);
                _messagesLoaded = true;
            });
        }
    }
}
