/*
 * Declares a proxy, registered under its own NAME, meant to queue map sectors for visiting. At
 * construction it resolves the accounts service. It keeps an ordered sector list next to a
 * string-keyed sector lookup, separate lock objects for the sector data and for processing, and
 * static settings for batch size and pauses.
 */
namespace Manager.Model
{
    using Manager.Dependency;
    using Manager.Entity.Scene;
    using Manager.Entity.Scene.Objects;
    using Manager.Model.Entity;
    using Manager.Services.Accounts;
    using System.Collections.Generic;

    /// <summary>
    /// VisitUserQueueProxy for queue visitings
    /// </summary>
    public class VisitUserQueueProxy : PureMVC.Patterns.Proxy.Proxy
    {
        #region Constants

        /// <summary>
        /// The name of this proxy
        /// </summary>
        public new const string NAME = "VisitUserQueueProxy";

        #endregion

        #region Fields

        /// <summary>
        /// The _accounts service
        /// </summary>
        protected readonly IAccountsService _accountsService;

        private bool isWorking;

        /// <summary>
        /// Set from outside through Closing; only this class can read it.
        /// </summary>
        private bool closing;

        private object sectorsLocker = new object();

        private object processingLocker = new object();

        private List<SectorVO> sectors = new List<SectorVO>();

        private Dictionary<string, SectorVO> sectorsHash = new Dictionary<string, SectorVO>();

        /// <summary>
        /// Static, so the batch size and both pauses are shared by every instance of this proxy.
        /// </summary>
        private static int CountForSave = 20;

        private static int PauseBetweenRequests = 10000;

        private static int PauseBetweenThreads = 30000;

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="VisitUserQueueProxy"/> class.
        /// </summary>
        public VisitUserQueueProxy()
            : base(NAME, null)
        {
            // Resolved once, so this proxy keeps whatever service instance the resolver returns at
            // construction time.
            this._accountsService = DependencyResolver.Resolve<IAccountsService>();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets a value indicating whether closing.
        /// </summary>
        public bool Closing
        {
            // The getter is private, so other code can raise or clear the flag but only this class
            // reads it.
            private get
            {
                return this.closing;
            }

            set
            {
                this.closing = value;
            }
        }

        #endregion

        public void AddToQueue(List<SectorVO> values, AccountItem account)
        {
             
        }

        private void GetSectorBuildings()
        {
        }

        private void ElapsedVisit(object n)
        {
        }
    }
}
