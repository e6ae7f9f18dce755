using System;

namespace Manager.Model.Entity.Drawings
{
    /// <summary>
    /// A technology of one account: one being researched, one on the account's exclude list, or
    /// the one a button of the technologies window acts on.
    /// </summary>
    public class ResearchTechnologyItem
    {
        public string Account { get; set; }

        /// <summary>
        /// The account whose exclude list holds the entry; removing the entry acts on it.
        /// </summary>
        public AccountItem Owner { get; set; }

        public int InfrastructureType { get; set; }

        public string DrawingName { get; set; }

        public int Level { get; set; }

        public DateTime? Ends { get; set; }

        public string Bonus { get; set; }
    }
}
