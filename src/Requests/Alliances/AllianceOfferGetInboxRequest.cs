/*
 * Empty request contract for the alliance offer inbox, with no fields.
 */
using System.Runtime.Serialization;

namespace Manager.Requests.Alliances
{
	[DataContract]
	public class AllianceOfferGetInboxRequest
	{
	}
}
