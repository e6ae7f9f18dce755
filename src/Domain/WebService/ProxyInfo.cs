/*
 * Records one proxy endpoint with its health figures: address, port, last check time, fault count
 * and round-trip time.
 */
using System;
using System.Runtime.CompilerServices;

namespace Manager.Domain.WebService
{
	public class ProxyInfo
	{
		private string ip;

		/// <summary>
		/// Accepts any int; nothing limits it to the valid port range.
		/// </summary>
		private int port;

		private DateTime lastCheckTime;

		/// <summary>
		/// Only stores the count; nothing here increments or resets it.
		/// </summary>
		private int faultCount;

		private int rtt;

		public int FaultCount
		{
			get
			{
				return this.faultCount;
			}
			set
			{
				this.faultCount = value;
			}
		}

		public string Ip
		{
			get
			{
				return this.ip;
			}
			set
			{
				this.ip = value;
			}
		}

		public DateTime LastCheckTime
		{
			get
			{
				return this.lastCheckTime;
			}
			set
			{
				this.lastCheckTime = value;
			}
		}

		public int Port
		{
			get
			{
				return this.port;
			}
			set
			{
				this.port = value;
			}
		}

		public int Rtt
		{
			get
			{
				return this.rtt;
			}
			set
			{
				this.rtt = value;
			}
		}

		public ProxyInfo()
		{
		}
	}
}
