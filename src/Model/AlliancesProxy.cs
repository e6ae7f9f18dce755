/*
 * Caches alliance notes in a dictionary keyed by alliance id. Both lookups first call
 * SendRequestsIfNeed, which picks the positive ids not yet cached (or every positive id when
 * forceUpdate is set), asks GetAllianceNotes for a collection and hands it to Add. The Add
 * overloads skip notes without an id and insert under addLock only when the id is new, so the
 * first note stored for an id is kept. A note's result value can also switch off lazy loading on
 * the selected account.
 */
namespace Manager.Model
{
    using Manager.Dependency;
    using Manager.Entity.Alliances;
    using Manager.Model.Entity;
    using Manager.Services.Accounts;
    using System.Collections.Generic;
    using System.Linq;

    public class AlliancesProxy : PureMVC.Patterns.Proxy.Proxy
    {
        #region Constants

        /// <summary>
        /// The name of this proxy
        /// </summary>
        public new const string NAME = "AlliancesProxy";

        #endregion

        #region Fields

        /// <summary>
        /// The _accounts service
        /// </summary>
        protected readonly IAccountsService _accountsService;

        /// <summary>
        /// The alliance hash.
        /// </summary>
        private Dictionary<int, AllianceNote> allianceHash = new Dictionary<int, AllianceNote>();

        /// <summary>
        /// The add lock.
        /// </summary>
        private object addLock = new object();

        /// <summary>
        /// The read lock.
        /// </summary>
        private object readLock = new object();

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="AlliancesProxy"/> class.
        /// </summary>
        public AlliancesProxy()
            : base(NAME, null)
        {
            this._accountsService = DependencyResolver.Resolve<IAccountsService>();
            this.allianceHash = new Dictionary<int, AllianceNote>();
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// The get alliance by id.
        /// </summary>
        /// <param name="allianceId">
        /// The alliance id.
        /// </param>
        /// <param name="account">
        /// The account Item.
        /// </param>
        /// <returns>
        /// The <see cref="AllianceNote"/>.
        /// </returns>
        public AllianceNote GetAllianceById(int allianceId, AccountItem account)
        {
            // The single id is routed through the same request path as the list lookup, so an
            // uncached id is requested first.
            this.SendRequestsIfNeed(new List<int> { allianceId }, false, account);
            // If the id still isn't cached, a fresh note is made and stored under that note's own
            // AllianceId when it has one, not under the requested id.
            lock (this.addLock)
            {
                return this.allianceHash.ContainsKey(allianceId) ? this.allianceHash[allianceId] : this.GetNewAlliance();
            }
        }

        /// <summary>
        /// The get alliances by ids.
        /// </summary>
        /// <param name="values">
        /// The values.
        /// </param>
        /// <param name="account">
        /// The account.
        /// </param>
        /// <returns>
        /// The <see cref="List"/>.
        /// </returns>
        public List<AllianceNote> GetAlliancesByIds(List<int> values, AccountItem account)
        {
            return this.GetAlliancesByIds(values, account, false);
        }

        /// <summary>
        /// The get alliances by ids.
        /// </summary>
        /// <param name="values">
        /// The values.
        /// </param>
        /// <param name="account">
        /// Account Item.
        /// </param>
        /// <param name="forceUpdate">
        /// The force update.
        /// </param>
        /// <returns>
        /// The <see cref="List"/>.
        /// </returns>
        public List<AllianceNote> GetAlliancesByIds(List<int> values, AccountItem account, bool forceUpdate)
        {
            // Any ids still missing are requested before the cache is read.
            this.SendRequestsIfNeed(values, forceUpdate, account);
            List<AllianceNote> list;
            lock ((this.addLock))
            {
                // Keeps input order and drops ids that aren't cached, so the result can be shorter
                // than values; duplicates repeat, e.g. values 5, 0, 5 with 5 cached give two
                // copies of note 5 and nothing for 0.
                list = (from value in values where this.allianceHash.ContainsKey(value) select this.allianceHash[value]).ToList();
            }

            return list;
        }

        /// <summary>
        /// The send requests if need.
        /// </summary>
        /// <param name="values">
        /// The values.
        /// </param>
        /// <param name="forceUpdate">
        /// The force update.
        /// </param>
        /// <param name="account">
        /// Account Item.
        /// </param>
        private void SendRequestsIfNeed(List<int> values, bool forceUpdate, AccountItem account)
        {
            // Non-positive ids are never requested; for example, values 3, -1, 7 with 3 cached
            // give only 7, and with forceUpdate they give 3 and 7.
            List<int> requestedIds;
            lock (this.addLock)
            {
                requestedIds = (from value in values where (forceUpdate || !this.allianceHash.ContainsKey(value)) && (value > 0) select value).ToList();
            }

            // When nothing needs requesting, GetAllianceNotes and Add are never called.
            if (requestedIds.Count == 0)
            {
                return;
            }

            var allianceCollection = this.GetAllianceNotes(requestedIds, account);
            // The argument's static type is AllianceNoteCollection, so this call binds to that
            // overload and also applies the result-value check.
            this.Add(allianceCollection);
        }

        private AllianceNoteCollection GetAllianceNotes(List<int> requestedIds, AccountItem account)
        {
            return new AllianceNoteCollection();
        }

        private AllianceNote GetNewAlliance()
        {
            var alliance = new AllianceNote();
            lock (this.addLock)
            {
                // The new note is cached only when it carries an id that isn't already present.
                if (alliance.AllianceId.HasValue && !this.allianceHash.ContainsKey(alliance.AllianceId.Value))
                {
                    this.allianceHash.Add(alliance.AllianceId.Value, alliance);
                }
            }

            return alliance;
        }

        /// <summary>
        /// The add.
        /// </summary>
        /// <param name="alliance">
        /// The alliance.
        /// </param>
        public void Add(AllianceNote alliance)
        {
            lock(this.addLock)
            {
                // The check and the insert run under the same lock, so concurrent adds of one id
                // don't collide; an existing entry is never replaced, even when forceUpdate caused
                // the request.
                if (!this.allianceHash.ContainsKey(alliance.AllianceId.Value))
                {
                    this.allianceHash.Add(alliance.AllianceId.Value, alliance);
                }
            }
        }

        /// <summary>
        /// The add alliance note collection in hash.
        /// </summary>
        /// <param name="allianceNoteCollection">
        /// The alliance.
        /// </param>
        public void Add(IEnumerable<AllianceNote> allianceNoteCollection)
        {
            // Notes without an id are filtered out because the single-note Add reads
            // AllianceId.Value, which throws on an empty Nullable.
            foreach (AllianceNote alliance in allianceNoteCollection.Where(alliance => alliance.AllianceId.HasValue))
            {
                this.Add(alliance);
            }
        }

        /// <summary>
        /// The add alliance note collection in hash.
        /// </summary>
        /// <param name="allianceNoteCollection">
        /// The alliance.
        /// </param>
        public void Add(AllianceNoteCollection allianceNoteCollection)
        {
            // A result value of 10 acts on the service's currently selected account, not on the
            // account the request was made for, so SelectedAccount must be set.
            if (allianceNoteCollection.OperationResultValue == 10)
            {
                this._accountsService.SelectedAccount.LazyLoadingActive = false;
            }

            // Same filtering as the enumerable overload; the notes are still cached after the flag
            // is changed.
            foreach (AllianceNote alliance in allianceNoteCollection.Where(alliance => alliance.AllianceId.HasValue))
            {
                this.Add(alliance);
            }
        }
        #endregion
    }
}
