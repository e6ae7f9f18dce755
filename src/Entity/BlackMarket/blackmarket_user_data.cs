/*
 * Data contracts for a user's black market purchases. UserBlackMarketData accepts bought items
 * either as a node list under "by", which RefreshHash indexes by ID, or as a per-id dictionary
 * under "bmi", from which CreateNodes builds nodes with paid counts and one expiration entry per
 * expire date. Nodes built the second way replace the list without re-indexing, so GetBoughtItem
 * sees them only after RefreshHash runs. Both BlackMarketItemsNode and CreateNodeItem get each
 * item's static Raw record from StaticDataManager.Data.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Manager.Entity.Static.BlackMarket;
using Manager.Entity.Static.BlackMarket.Enums;
using Manager.Entity.Generals;

namespace Manager.Entity.BlackMarket
{
    [DataContract]
    public class GeneralScrollActivationResult
    {
        [DataMember(Name = "g")]
        public UserGeneralInfo UserGeneralInfo { get; set; }

        [DataMember(Name = "m")]
        public List<UserGeneralInfo> UserGeneralsInfo { get; set; }

    }

    /// <summary>
    /// Not a data contract: BlackMarketItemsNode and CreateNodeItem build these in memory.
    /// </summary>
    public class BlackMarketItemExpirationData
    {
        /// <summary>
        /// Set to -1 when CreateNodeItem builds the entry from an expire date.
        /// </summary>
        public int ConcreteItemId { get; set; }

        public double TimeAdded { get; set; }

        /// <summary>
        /// Only CreateNodeItem fills this; entries added by TryCreateConcreteItem leave it at 0.
        /// </summary>
        public double ExpireDate { get; set; }
    }

    [DataContract]
    public class BlackMarketItem
    {
        [DataMember(Name = "c")]
        public int PaidCount { get; set; }

        [DataMember(Name = "e")]
        public IList<Double> ExpireDates { get; set; }
    }

    [DataContract]
    public class BlackMarketItemsNode
    {
        private Int32 _concreteItemId;
        /// <summary>
        /// These flags record that a value was assigned, because 0 is a legal value for both
        /// fields.
        /// </summary>
        private Boolean _concreteItemIdSet;
        private Double _timeAdded;
        private Boolean _timeAddedSet;
        private Boolean _e;
        
        [DataMember(Name = "i")]
        public Int32 ID { get; set; }
        
        /// <summary>
        /// Not serialized; CreateNodeItem copies it from BlackMarketItem.PaidCount.
        /// </summary>
        public Int32 PaidCount { get; set; }
        
        [DataMember(Name = "p")]
        public Int32 FreeCount { get; set; }
        
        [DataMember(Name = "d")]
        public Int32 ConcreteItemId
        {
            get => _concreteItemId;
            set
            {
                _concreteItemId = value;
                _concreteItemIdSet = true;
                TryCreateConcreteItem();
            }
        }
        
        [DataMember(Name = "t")]
        public Double TimeAdded
        {
            get => _timeAdded;
            set
            {
                _timeAdded = value;
                _timeAddedSet = true;
                TryCreateConcreteItem();
            }
        }
        
        [DataMember(Name = "e")]
        public Boolean E
        {
            get => _e;
            set
            {
                _e = value;
                TryCreateConcreteItem();
            }
        }

        /// <summary>
        /// Runs from each of the three setters, so the order of deserialization matters. ID must
        /// already be set for Raw to match, and an entry is added only once E is true and both
        /// other setters have run. Every later assignment to any of the three adds another entry
        /// with the current values.
        /// </summary>
        private void TryCreateConcreteItem()
        {
            Raw = StaticDataManager.Data.GetBlackMarketItem(ID);

            if (_e && _timeAddedSet && _concreteItemIdSet)
            {
                if (Raw == null)
                    return;
                // Items whose static LifeTime is 0 get no expiration entries.
                if (Raw.LifeTime == 0.0)
                    return;
                if (ConcreteItems == null)
                    ConcreteItems = new List<BlackMarketItemExpirationData>();
                ConcreteItems.Add(new BlackMarketItemExpirationData
                {
                    ConcreteItemId = ConcreteItemId,
                    TimeAdded = TimeAdded
                });
            }
        }
        
        public BlackMarketItemRaw Raw { get; set; }
        
        public List<BlackMarketItemExpirationData> ConcreteItems { get; set; }

        public int TotalCount()
        {
            return FreeCount + PaidCount;
        }

        /// <summary>
        /// Free items are spent before paid ones: Free 1, Paid 2 goes to Free 0, Paid 2, then to
        /// Paid 1. With both at 0 nothing changes.
        /// </summary>
        public void RemoveItem()
        {
            if (FreeCount > 0)
            {
                FreeCount--;
                return;
            }

            if (PaidCount > 0)
                PaidCount--;
        }
    }

    [DataContract]
    public class UserBmiData
    {
        [DataMember(Name = "i")]
        public int TypeId { get; set; }

        [DataMember(Name = "t")]
        public double ExpireDate { get; set; }
    }

    [DataContract]
    public class UserBlackMarketData
    {
        private Dictionary<int, BlackMarketItemsNode> _boughtItemsHash;
        private IList<BlackMarketItemsNode> _boughtItems;
        private Dictionary<int, BlackMarketItem> _hash;
        
        [DataMember(Name = "sc")]
        public int StrategyTroopsPurchasesCount { get; set; }

        [DataMember(Name = "tc")]
        public int TroopsPurchasesCount { get; set; }

        [DataMember(Name = "dc")]
        public int DrawingsPurchasesCount { get; set; }

        [DataMember(Name = "bc")]
        public int BuildingsPurchasesCount { get; set; }

        /// <summary>
        /// Not a data member, so the serializer never fills it from the data and never writes it
        /// out.
        /// </summary>
        public Dictionary<Int32, Int32> BoughtCountBySceneObjectTypeId { get; set; }

        [DataMember(Name = "pt")]
        public Dictionary<BlackMarketPackType, Int32> BoughtCountByItemPackId { get; set; }

        [DataMember(Name = "by")]
        public IList<BlackMarketItemsNode> BoughtItems
        {
            get { return _boughtItems; }
            set
            {
                _boughtItems = value;
                RefreshHash();
            }
        }

        [DataMember(Name = "bmi")]
        public Dictionary<int, BlackMarketItem> BlackMarketItemHash
        {
            get => _hash;
            set
            {
                _hash = value;
                CreateNodes();
            }
        }

        void CreateNodes()
        {
            if (_hash == null)
                return;

            var list = new List<BlackMarketItemsNode>();
            foreach(var kv in _hash)
            {
                list.Add(CreateNodeItem(kv.Value, kv.Key));
            }

            // Writes the field, not BoughtItems, so _boughtItemsHash is not rebuilt here.
            _boughtItems = list;
        }

        /// <summary>
        /// Each expire date becomes one entry, dated back by the static LifeTime. Dates [5000,
        /// 8000] with LifeTime 1000 give entries from 4000 to 5000 and from 7000 to 8000, and the
        /// node's TimeAdded ends at 7000 from the last date. FreeCount stays 0.
        /// </summary>
        BlackMarketItemsNode CreateNodeItem(BlackMarketItem item, int id)
        {
            var node = new BlackMarketItemsNode();

            node.PaidCount = item.PaidCount;
            node.ID = id;

            var raw = StaticDataManager.Data.GetBlackMarketItem(id);
            node.Raw = raw;
            if (item.ExpireDates != null && raw != null && raw.LifeTime > 0)
            {
                foreach(var x in item.ExpireDates)
                {
                    if (node.ConcreteItems == null)
                        node.ConcreteItems = new List<BlackMarketItemExpirationData>();

                    node.ConcreteItems.Add(new BlackMarketItemExpirationData
                    {
                        ConcreteItemId = -1,
                        TimeAdded = x - raw.LifeTime,
                        ExpireDate = x,
                    });

                    // Also triggers TryCreateConcreteItem. E is false on a new node, so no second
                    // entry is added; Raw is only looked up again.
                    node.TimeAdded = (x - raw.LifeTime);
                }
            }

            return node;
        }
        
        public void RefreshHash()
        {
            // With duplicate node IDs the later node wins.
            _boughtItemsHash = new Dictionary<Int32, BlackMarketItemsNode>();
            if (_boughtItems == null)
                return;
            foreach (var node in _boughtItems)
                _boughtItemsHash[node.ID] = node;
        }
        
        /// <summary>
        /// Returns null before any BoughtItems assignment and for ids not in the map.
        /// </summary>
        public BlackMarketItemsNode GetBoughtItem(Int32 id)
        {
            if (_boughtItemsHash == null)
                return null;
            return _boughtItemsHash.ContainsKey(id) ? _boughtItemsHash[id] : null;
        }
    }
}
