/*
 * Response for viewed loyalty data, declaring nothing beyond BaseResponse.
 */
using System.Runtime.Serialization;


namespace Manager.Requests.Loyalty
{
	[DataContract]
	public class ViewedLoyalityDataResponse : BaseResponse
	{
	}
}
