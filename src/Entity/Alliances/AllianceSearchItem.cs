/*
 * Represents one alliance in search results: its id, segment, free vacancies, academy settings,
 * language, rating position and icon address.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Manager.Entity.Alliances
{
    [DataContract]
    public class AllianceSearchItem
    {
        [DataMember(Name = "i")]
        public int AllianceId { get; set; }

        /// <summary>
        /// DefaultValue(-1) is only metadata for tools that read it; the property itself still
        /// starts at 0 when unset.
        /// </summary>
        [DataMember(Name = "s")]
        [DefaultValue(-1)]
        public int SegmentId { get; set; }

        [DataMember(Name = "f")]
        public int VacanciesCount { get; set; }

        [DataMember(Name = "e")]
        public bool AcademyEnabled { get; set; }

        /// <summary>
        /// Likewise, the 5 here is metadata only: an unset property starts at 0, not 5.
        /// </summary>
        [DataMember(Name = "v")]
        [DefaultValue(5)]
        public int AcademyVacanciesCount { get; set; }

        [DataMember(Name = "l")]
        public int AcademyMinUserLevel { get; set; }

        /// <summary>
        /// Alliance language
        /// </summary>
        [DataMember(Name = "a")]
        public AllianceLanguage Language { get; set; }

        /// <summary>
        /// Alliance position in rating
        /// </summary>
        [DataMember(Name = "r")]
        public int RatingPosition { get; set; }

        /// <summary>
        /// Адрес картинки альянса для отображения иконки альянса
        /// </summary>
        [DataMember(Name = "p")]
        public string PhotoUrl { get; set; }
    }
}
