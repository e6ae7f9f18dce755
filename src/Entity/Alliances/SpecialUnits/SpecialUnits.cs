/*
 * Serializes as a plain list of ints through CollectionDataContract and adds no members.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity.Alliances.SpecialUnits
{
	[CollectionDataContract]
	public class SpecialUnits : List<int>
	{
	}
}
