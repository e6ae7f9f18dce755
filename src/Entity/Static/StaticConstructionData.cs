/*
 * Holds construction limits deserialized by data contract under short member names and derives
 * worker caps from price lists, where a null list allows one worker and each listed price adds
 * one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Manager.Entity.Static
{
	[DataContract]
	public class StaticConstructionData
	{
		[DataMember(Name = "p")]
		public List<Resources> ExtraWorkerPrices { get; set; }

		[DataMember(Name = "r")]
		public int MaxAdditionalResearcherCount { get; set; }

		[DataMember(Name = "d")]
		public int MaxAdditionalInventoryDestroyerCount { get; set; }

		[DataMember(Name="uw")]
		public List<Resources> UpgradedWorkerPrices { get; set; }
		
		public int GetMaxWorkersCount() {
			return ExtraWorkerPrices!=null ? ExtraWorkerPrices.Count + 1 : 1;
		}
		
		public int GetMaxUpgradedWorkersCount() {
			return UpgradedWorkerPrices!=null ? UpgradedWorkerPrices.Count + 1 : 1;
		}
		
		public Resources GetNextWorkerPrice(int value) {
			// Value 1 gives the first price; a null list or value above its count yields null.
			if (ExtraWorkerPrices != null && value <= ExtraWorkerPrices.Count) {
				return ExtraWorkerPrices[value - 1];
			}
			return null;
		}
	}
}
