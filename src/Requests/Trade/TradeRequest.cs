/*
 * Search filter for trade offers, with each value under a one-letter key. It covers owner,
 * sub-filter, searched and offered resource types, a distance range, Min and Max bounds, drawing
 * parts, ordering, rate and count.
 */
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Collections.Generic;
using Manager.Entity;
using Manager.Entity.Users.Drawings;

namespace Manager.Requests.Trade
{
	[DataContract]
	public class TradeRequest
	{
		/// <summary>
		/// The three enums use separate number ranges: 100 and 101 here, 200 to 203 plus 401 for
		/// owners, and 0 to 5 for types. A value from one enum therefore never equals a value from
		/// another.
		/// </summary>
		public enum FilterSubEnum
		{
            All = 100,
            Acceptable = 101,
		};

		public enum FilterOwnerEnum
		{
			All = 200,
			Friends = 201,
			Ally = 202,
			AllianceMate = 203,
			Mine = 401
		};

		public enum FilterTypeEnum
		{
			All = 0,
			Uranium = 1,
			Titanium = 2,
			Money = 3,
			Drawings = 4,
			Resources = 5
		}

		[DataMember(Name = "a"), ]
		public List<int> AllianceMates { get; set; }

		[DataMember(Name = "p"), ]
		public int Order { get; set; }

		[DataMember(Name = "m"),]
		public int MinDistance { get; set; }

		[DataMember(Name = "r"),]
		public int MaxDistance { get; set; }


		/// <summary>
		/// SearchResourceType and OffersResourceType share FilterTypeEnum, where All = 0 is also
		/// the int default, so an unset type filter reads as All.
		/// </summary>
		[DataMember(Name = "f"), ]
		public FilterTypeEnum SearchResourceType { get; set; }

		[DataMember(Name = "t"), ]
		public FilterTypeEnum OffersResourceType { get; set; }


		[DataMember(Name = "s"), ]
		public FilterSubEnum FilterSub { get; set; }


		[DataMember(Name = "c"), ]
		public int Count { get; set; }

		[DataMember(Name="d")]
		public List<DrawingPart> DrawingSearch {get; set;}

	
		[DataMember(Name="x")]
		public int Max {get; set;}

		[DataMember(Name="n")]
		public int Min {get; set;}

		[DataMember(Name="g")]
		public List<DrawingPart> DrawingOffer {get; set;}

		[DataMember(Name="i")]
		public int Increase {get; set;}

		[DataMember(Name="o")]
		public FilterOwnerEnum FilterOwner {get; set;}

		[DataMember(Name="e")]
		public int Rate {get; set;}
	}

}
