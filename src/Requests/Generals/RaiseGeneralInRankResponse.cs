/*
 * Rank-raise response with no members beyond BaseResponse.
 */
using System.Runtime.Serialization;

namespace Manager.Requests.Generals
{
	[DataContract]
	public class RaiseGeneralInRankResponse : BaseResponse
	{
	}
}
