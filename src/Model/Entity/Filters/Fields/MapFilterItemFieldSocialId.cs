/*
 * Filter field for a sector's SocialId, matched as text by equality or containment only. Equality
 * is the default, so a new condition looks up one exact id.
 */
using System;
using System.Collections.Generic;

namespace Manager.Model.Entity.Filters.Fields {
    [Serializable]
    public class MapFilterItemFieldSocialId : MapFilterItemField
    {
        public MapFilterItemFieldSocialId()
        {
            DisplayName = "SocialId";
            ResultType = typeof (String);
            AllowedLogicOperators = new List<MapFilterItemLogic>
            {
                new MapFilterItemLogicEqual(),
                new MapFilterItemLogicContains()
            };
            DefaultLogicOperator = new MapFilterItemLogicEqual();
        }

        public override bool Validate(String value)
        {
            // Any text is accepted, with the same effect as ValidateString.
            return true;
        }

        public override object GetValue(SectorVO item)
        {
            try
            {
                // A missing id is reported as empty text, so equality against "" selects sectors
                // without one.
                return item.SocialId ?? String.Empty;
            }
            catch (Exception exception)
            {
                return null;
            }
        }
    }
}
