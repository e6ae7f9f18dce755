/*
 * Batch request reporting clicks on resource buildings: a list of clicked items goes under key
 * "e", each naming a building id ("i"), its last click id ("c") and resources ("r").
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Manager.Entity;

namespace Manager.Requests.Buy
{
    [DataContract]
    public class ClickedBuildingItem
    {
        [DataMember(Name = "c")]
        public int LastClickId { get; set; }
        [DataMember(Name = "i")]
        public int ID { get; set; }
        [DataMember(Name = "r")]
        public Resources Resources { get; set; }
    }


    [DataContract]
    public class ClickResourceBuildingsRequest : BaseRequest
    {
        [DataMember(Name = "e")]
        public List<ClickedBuildingItem> ClickedBuildingItems { get; set; }
        

        /// <summary>
        /// The parameterless form starts with an empty list, so callers can add items without
        /// checking for null.
        /// </summary>
        public ClickResourceBuildingsRequest() : this(new List<ClickedBuildingItem>())
        {
        }

        public ClickResourceBuildingsRequest(List<ClickedBuildingItem> clickedItems)
        {
            ClickedBuildingItems = clickedItems;
        }
    }


}
