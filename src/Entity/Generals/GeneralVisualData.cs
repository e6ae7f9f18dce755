/*
 * Holds the localized name, specialization and description of a general type, and exposes each one
 * as its text code string.
 */
using System.Runtime.Serialization;
using Manager.Entity.WisdomSkills;

namespace Manager.Entity.Generals {
   [DataContract]
   public class GeneralVisualData {

      [DataMember(Name = "n")]
      public LocalTexts _name { get; set; }

      [DataMember(Name = "s")]
      public LocalTexts _specializationName { get; set; }

      [DataMember(Name = "d")]
      public LocalTexts _description { get; set; }

      /// <summary>
      /// Each of the three getters returns the Code of the matching LocalTexts, or string.Empty
      /// when that part is absent from the data, so a missing part does not fail.
      /// </summary>
      public string Name {
         get {
            if (_name != null) {
               return _name.Code;
            }
            return string.Empty;
         }
      }

      public string SpecializationName {
         get {
            if (_specializationName != null) {
               return _specializationName.Code;
            }
            return string.Empty;
         }
      }

      public string Description {
         get {
            if (_description != null) {
               return _description.Code;
            }
            return string.Empty;
         }
      }

   }
}
