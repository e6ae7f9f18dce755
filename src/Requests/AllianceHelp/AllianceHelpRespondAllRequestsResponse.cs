/*
 * Response for the respond-all call, adding no members beyond BaseResponse.
 */
using System.Runtime.Serialization;

namespace Manager.Requests.AllianceHelp
{
	[DataContract]
	public class AllianceHelpRespondAllRequestsResponse : BaseResponse
	{
	}
}
