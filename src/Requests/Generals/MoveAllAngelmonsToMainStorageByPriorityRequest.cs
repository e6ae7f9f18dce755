/*
 * Request to move all angelmons to main storage, carrying no payload fields.
 */
using System.Runtime.Serialization;

namespace Manager.Requests.Generals
{
	[DataContract]
	public class MoveAllAngelmonsToMainStorageByPriorityRequest : BaseRequest
	{
	}
}
