/*
 * Wraps one web service reply as an error flag, an error message and a content string.
 */
using System.Runtime.CompilerServices;

namespace Manager.Domain.WebService
{
	public class ServerResponse
	{
		/// <summary>
		/// Defaults to false, and nothing here keeps it consistent with ErrorMessage or Content.
		/// </summary>
		private bool isError;

		private string errorMessage;

		private string content;

		public string Content
		{
			get
			{
				return this.content;
			}
			set
			{
				this.content = value;
			}
		}

		public string ErrorMessage
		{
			get
			{
				return this.errorMessage;
			}
			set
			{
				this.errorMessage = value;
			}
		}

		public bool IsError
		{
			get
			{
				return this.isError;
			}
			set
			{
				this.isError = value;
			}
		}

		public ServerResponse()
		{
		}
	}
}
