/*
 * Pairs a unit-sending request with the response it produced, so both travel together as one
 * result; either one may be null.
 */
using Manager.Requests.Units;

namespace Manager.Model.Senders;

public class SendUnitResultCommandSender
{
	private SendUnitResponse response;

	private SendUnitRequest request;

	public SendUnitResponse Response
	{
		get
		{
			return response;
		}
		set
		{
			response = value;
		}
	}

	public SendUnitRequest Request
	{
		get
		{
			return request;
		}
		set
		{
			request = value;
		}
	}

	/// <summary>
	/// Leaves both Request and Response null until they are set.
	/// </summary>
	public SendUnitResultCommandSender()
		: this(null, null)
	{
	}

	public SendUnitResultCommandSender(SendUnitResponse response, SendUnitRequest request)
	{
		Response = response;
		Request = request;
	}
}
