/*
 * Holds one server message as a type string, a text and a timestamp, each stored and returned
 * unchanged.
 */
using System;
using System.Runtime.CompilerServices;

namespace Manager.Domain.WebService.Messages
{
	public class ServerMessage
	{
		private string type;

		private string text;

		/// <summary>
		/// Defaults to DateTime.MinValue until set, and no time zone is applied here.
		/// </summary>
		private DateTime time;

		public string Text
		{
			get
			{
				return this.text;
			}
			set
			{
				this.text = value;
			}
		}

		public DateTime Time
		{
			get
			{
				return this.time;
			}
			set
			{
				this.time = value;
			}
		}

		public string Type
		{
			get
			{
				return this.type;
			}
			set
			{
				this.type = value;
			}
		}

		public ServerMessage()
		{
		}
	}
}
